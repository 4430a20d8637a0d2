/*
 * Tests that drive MainForm through its windows. The constructor gives each test an empty
 * temporary folder as the current directory. CloseNewWindows runs an action while a timer closes
 * each window the action opens and records its caption; ClickUpdate uses it to click the update
 * button. MakeToolbox compiles an empty executable carrying a chosen assembly version, so the
 * update tests can compare versions. Parallel runs are disabled because the current directory and
 * Application.OpenForms are shared by the whole process.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DW_Toolbox_Updater.Tests
{
	/// <summary>
	/// One test a job of the updater, each in a new temporary folder as the current directory.
	/// </summary>
	public class MainFormTests
	{
		public MainFormTests()
		{
			// xUnit builds a new instance for every test, so each test starts in its own empty
			// folder.
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		}
		
		/// <summary>
		/// Runs action while a timer records the caption of each window it opens and closes it, as a user would.
		/// </summary>
		static List<string> CloseNewWindows(Action action)
		{
			var before = Application.OpenForms.Cast<Form>().ToList();
			var captions = new List<string>();
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) => {
				// This is the most recently opened visible form that was not already open when the
				// action started.
				var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible);
				if (form != null) {
					captions.Add(form.Text);
					form.Close();
				}
			};
			timer.Start();
			try {
				action();
			} finally {
				// The timer is stopped even if the action throws, so it cannot close windows that
				// a later test opens.
				timer.Stop();
			}
			return captions;
		}
		
		static List<string> ClickUpdate(MainForm form)
		{
			return CloseNewWindows(((Button)form.Controls["btn_update"]).PerformClick);
		}
		
		static void MakeToolbox(string path, string version)
		{
			var options = new CompilerParameters { GenerateExecutable = true, OutputAssembly = path };
			var result = new CSharpCodeProvider().CompileAssemblyFromSource(options, "[assembly: System.Reflection.AssemblyVersion(\"" + version + "\")] class P { static void Main() {} }");
			Assert.Empty(result.Errors);
		}
		
		[Fact]
		public void MainOpensTheUpdaterWindow()
		{
			var main = typeof(MainForm).Assembly.EntryPoint;
			Assert.Equal(new[] { "BELMEZA Toolbox Updater" }, CloseNewWindows(() => main.Invoke(null, new object[] { new string[0] })));
		}
		
		[Fact]
		public void InstallUpdateWithoutInstallationShowsError()
		{
			using (var form = new MainForm()) {
				form.Show();
				Assert.Equal(new[] { "Error no installation found" }, ClickUpdate(form));
			}
		}
		
		[Fact]
		public void InstallUpdateCopiesNewVersionOverOlderOne()
		{
			MakeToolbox("DalteRen Toolbox.exe", "0.9.0");
			using (var form = new MainForm()) {
				form.Show();
				// Each click shows an untitled window first. With no update folder present, this
				// install fails.
				Assert.Equal(new[] { "", "Error installing update" }, ClickUpdate(form));
				Directory.CreateDirectory("update");
				MakeToolbox("update/DalteRen Toolbox.exe", "1.0.0");
				Assert.Equal(new[] { "", "Installed!" }, ClickUpdate(form));
				// The test expects the three-part version given to MakeToolbox to be read back in
				// four-part form.
				Assert.Equal("1.0.0.0", FileVersionInfo.GetVersionInfo("DalteRen Toolbox.exe").ProductVersion);
				// A third click finds the installed and offered versions equal.
				Assert.Equal(new[] { "", "Already running latest version" }, ClickUpdate(form));
			}
		}
		
		[Fact]
		public void CopyrightLinkOpensWebsite()
		{
			// Mono on Linux first runs the URL as a path in the current directory: this stand-in for the browser records what it was handed.
			Directory.CreateDirectory("http:");
			File.WriteAllText("http:/dalteren.example", "#!/bin/sh\necho \"$0\" > handed && mv handed opened\n");
			Process.Start("chmod", "+x http:/dalteren.example").WaitForExit();
			using (var form = new MainForm()) {
				// OnClick is protected, so it is invoked through reflection to raise the label's
				// Click event without showing the form.
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.Controls["Lbl_copyright"], new object[] { EventArgs.Empty });
			}
			// Polls for up to 10 seconds (100 tries of 100 ms). The script writes to a temporary
			// file and then renames it, so "opened" appears only once its content is complete.
			for (var i = 0; i < 100 && !File.Exists("opened"); i++)
				System.Threading.Thread.Sleep(100);
			Assert.Equal(Environment.CurrentDirectory + "/http://dalteren.example\n", File.ReadAllText("opened"));
		}
	}
}
