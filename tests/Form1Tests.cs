/*
 * Drives a live Form1 through its buttons and checks the message boxes it shows and the files it
 * leaves. Each test gets a fresh form and a fresh temp folder whose name holds a space. The
 * constructor points the current directory at the run folder. Click answers whatever modal box a
 * button opens by polling from a timer, because PerformClick does not return while that box is
 * open. WaitFor polls files that may appear only after the click has returned.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BralaVik.Tests
{
	// Runs in the run folder that stubs/install makes, beside the CIPCMD stand-in in /MivoNo/CIPCMD.
	public class Form1Tests : IDisposable
	{
		private const string ResultFile = "/MivoNo/CIPCMD/testout.txt";
		/// <summary>
		/// The folder is created in the constructor but the file is not, so saving picks a new
		/// path.
		/// </summary>
		private readonly string setupFile = Path.Combine(Path.GetTempPath(), "my setups " + Guid.NewGuid().ToString("N"), "a.xml");
		private readonly Form1 form = new Form1();

		public Form1Tests()
		{
			// The current directory is shared by the whole process, and one test moves it to the
			// temp folder, so every test resets it here first.
			Directory.SetCurrentDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../run"));
			Directory.CreateDirectory(Path.GetDirectoryName(setupFile));
			// The form must be shown so it is listed in Application.OpenForms, where the timer
			// tells it apart from the box a button opens.
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		// Clicks a button and answers the box it opens: a message box is read and closed, the Save As
		// dialog is given setupFile. Returns the message, or null where none was shown.
		private string Click(string button, string amount = null)
		{
			string message = null;
			if (amount != null)
				form.Controls["amountbox"].Text = amount;
			// Ticks run only while a message loop pumps, which the modal box's own loop provides.
			// Disposal stops the timer once the click returns.
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
					if (box == null)
						return;
					// A form with a private msgbox_text field is treated as a message box. Any
					// other form is treated as the Save As dialog.
					FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (text != null)
					{
						message = (string)text.GetValue(box);
						box.Close();
					}
					else
					{
						box.ActiveControl.Text = setupFile;
						((Button)box.AcceptButton).PerformClick();
					}
				};
				timer.Start();
				((Button)form.Controls[button]).PerformClick();
			}
			// Stays null when no box opened before the click returned.
			return message;
		}

		private static string WaitFor(string file, string part)
		{
			// Up to 300 tries of 100 ms, about 30 seconds. An empty part waits only for the file
			// to exist. After the loop the file is read anyway, which throws if it never appeared.
			for (int i = 0; i < 300 && !(File.Exists(file) && File.ReadAllText(file).Contains(part)); i++)
				Thread.Sleep(100);
			return File.ReadAllText(file);
		}

		private string Sale(string button)
		{
			Click("saveButton");
			Click("CreateSetup");
			WaitFor(setupFile, "");
			// Removes any earlier result so the wait below cannot return an old transaction.
			File.Delete(ResultFile);
			Click(button, "12.50");
			return WaitFor(ResultFile, "UniqueTransID: ");
		}

		[Fact]
		public void WindowOpensAsMainBuildsIt()
		{
			Assert.Equal("CIPCMD Setup Maker", form.Text);
			Assert.Equal(12, form.Controls.Count);
			Assert.NotNull(form.Icon);
		}

		[Fact]
		public void SaveAsShowsTheChosenPath()
		{
			Click("saveButton");
			Assert.Equal(setupFile, form.Controls["NameBox"].Text);
		}

		[Fact]
		public void CreateSetupWritesTheSetupFileAtAPathWithASpace()
		{
			Click("saveButton");
			Assert.Null(Click("CreateSetup"));
			Assert.Contains("CIPCMDSetup", WaitFor(setupFile, "CIPCMDSetup"));
		}

		[Theory]
		[InlineData("CreditButton", "creditsale")]
		[InlineData("DebitButton", "debitsale")]
		public void SaleWritesTheResultOfTheTypedAmount(string button, string command)
		{
			string result = Sale(button);
			Assert.Contains("Command: " + command + "\r\n", result);
			Assert.Contains("Amount: 12.50\r\n", result);
			Assert.Contains("Result: APPROVED\r\n", result);
		}

		[Fact]
		public void ViewLastTestResultsShowsTheResultFile()
		{
			Sale("CreditButton");
			Assert.Equal(File.ReadAllText(ResultFile), Click("ResultsButton"));
		}

		[Fact]
		public void VoidLastTestVoidsTheIdReadFromTheResultFile()
		{
			// Takes the text after the marker and trims the trailing line break to get the bare
			// ID.
			string id = Sale("DebitButton").Split(new[] { "UniqueTransID: " }, StringSplitOptions.None)[1].Trim();
			Assert.Equal("Voiding UniqueTransID: " + id, Click("VoidButton"));
			Assert.Contains("Result: VOIDED\r\nVoidedTransID: " + id + "\r\n", WaitFor(ResultFile, "VoidedTransID"));
		}

		[Fact]
		public void MessagesWhenNoPathOrNoAmountIsGiven()
		{
			Assert.Equal("Set a save directory first.", Click("CreateSetup"));
			Assert.Equal("Set a save directory and/or define settings first.", Click("CreditButton", "12.50"));
			Assert.Equal("Set a save directory and/or define settings first.", Click("DebitButton", "12.50"));
			// A result file with an ID lets the void button reach its setup check instead of the
			// no-result message.
			File.WriteAllText(ResultFile, "Result: APPROVED\r\nUniqueTransID: 1\r\n");
			Assert.Equal("Set a save directory and/or define settings first.", Click("VoidButton"));
			Click("saveButton");
			foreach (string amount in new[] { "", "-5" })
			{
				Assert.Equal("Enter in an amount first.", Click("CreditButton", amount));
				Assert.Equal("Enter in an amount first.", Click("DebitButton", amount));
			}
		}

		[Fact]
		public void MessagesWhenTheClientOrTheResultFileIsMissing()
		{
			// From the temp folder the form is expected not to find the client.
			Directory.SetCurrentDirectory(Path.GetDirectoryName(setupFile));
			Click("saveButton");
			Assert.Contains("CIPCMD Is Not Installed", Click("CreateSetup"));
			Assert.Equal("Results file does not exist. Run test transaction first.", Click("ResultsButton"));
			Assert.Equal("Run a test transaction first.", Click("VoidButton"));
		}
	}
}
