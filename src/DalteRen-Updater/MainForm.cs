/*
 * Compares the installed toolbox's product version with the fixed version 1.0.0 and, if the
 * installed one is older, copies the files from the "update" subfolder of the working directory
 * over it. The link label opens the product website.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
namespace DW_Toolbox_Updater
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void Btn_updateClick(object sender, EventArgs e)
		{
			try{
				// The path is relative to the current working directory, not to the updater's own
				// location.
				var verCurr = new Version(FileVersionInfo.GetVersionInfo(Environment.CurrentDirectory + "/DalteRen Toolbox.exe").ProductVersion);
				var verNew = new Version("1.0.0");
				// A negative result means the installed version is older; for example, 0.9.0
				// against 1.0.0 installs, while 1.0.0 against itself reports "already installed".
				var comparison = verCurr.CompareTo(verNew);
				{

					MessageBox.Show(comparison.ToString());
					if(comparison >= 0){
						MessageBox.Show("Latest version already installed!", "Already running latest version", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else if (comparison < 0){
						Updateinstall();
					}
				}
			}
			catch(FileNotFoundException){
				MessageBox.Show("Current installation not found, please reinstall from website", "Error no installation found", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		void Lbl_copyrightClick(object sender, EventArgs e)
		{
			Process.Start("http://dalteren.example");
		}
		void Updateinstall(){
			try{
				// Existing files are overwritten. A missing "update" folder raises
				// DirectoryNotFoundException, an IOException, so it is reported below. Files
				// copied before a failure stay replaced.
				foreach(var file in Directory.GetFiles(Environment.CurrentDirectory + "/update"))
					File.Copy(file, Environment.CurrentDirectory + "/" + Path.GetFileName(file), true);
			}
			catch(Exception ex) when (ex is IOException || ex is UnauthorizedAccessException){
				MessageBox.Show("Update could not be installed: " + ex.Message, "Error installing update", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			MessageBox.Show("Update installed!", "Installed!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
