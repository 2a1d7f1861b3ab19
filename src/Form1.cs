/*
 * Builds command lines for CIPCMD.exe at a fixed install path and starts it, with one handler per
 * button. The user first picks a setup file path with Save As; that path, kept in saveAspath, is
 * needed by every CIPCMD call, and each handler except Results stops with a message while it is
 * null. Credit and debit sales write their output to testFile, which Results shows and Void scans
 * for transaction IDs to void.
 */
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace BralaVik
{
	public partial class Form1 : Form
	{
		private string cipcmdSetup;
		private string chargeCredit;
		private string chargeDebit;
		private string saveAspath;
		private string testAmount;
		private string genericVoid;
		/// <summary>
		/// Every sale and void passes this path with -ac: and without quotes, so it must not
		/// contain spaces; Results and Void read it back.
		/// </summary>
		private string testFile = "C:/MivoNo/CIPCMD/testout.txt";
		
		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only allows digits and a decimal point under the invariant culture: "12.50" passes,
		/// while "-5", "1,000" and " 12" fail. The parsed value is discarded, and callers send the
		/// original text to CIPCMD.
		/// </summary>
		private static bool IsValidAmount(string value)
		{
			decimal parsed;
			return decimal.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out parsed);
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog1 = new SaveFileDialog();
			saveFileDialog1.InitialDirectory = @"C:\";
			saveFileDialog1.Filter = "XML File|*.xml|Text File|*.txt|All Files| *.*";
			saveFileDialog1.FileName = "BRITETECSetup";
			saveFileDialog1.FilterIndex = 1;


			// Cancelling keeps the previous path, so saveAspath stays null until the first
			// confirmed choice.
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				saveAspath = saveFileDialog1.FileName;
				NameBox.Text = saveAspath;
			}
		}

		private void CreateSetup_Click(object sender, EventArgs e)
		{
			// Only this handler checks that CIPCMD is installed; the sale and void handlers launch
			// it without checking.
			if (File.Exists("C:/MivoNo/CIPCMD/CIPCMD.exe"))
			{
				if (saveAspath != null)
				{
					// For "C:\a b\S.xml" this gives -aa:"C:\a b\S.xml" -ab:setup; the quotes keep
					// a path with spaces as one argument.
					cipcmdSetup = "-aa:\"" + saveAspath + "\" -ab:setup";
					Process.Start("C:/MivoNo/CIPCMD/CIPCMD.exe", cipcmdSetup);
				}
				else
				{
					MessageBox.Show("Set a save directory first.");
				}
			}
			else
				MessageBox.Show("        CIPCMD Is Not Installed \r\n Install to C:\\MivoNo\\CIPCMD");
		}

		private void CreditButton_Click(object sender, EventArgs e)
		{
			if (saveAspath != null)
			{
				testAmount = amountbox.Text;
				if (!string.IsNullOrWhiteSpace(testAmount) && IsValidAmount(testAmount))
				{
					// Typing 1.00 adds -be:1.00 to the command line, and the sale is tagged
					// TEST-VOIDME.
					chargeCredit = "-aa:\"" + saveAspath + "\" -ab:creditsale -be:" + testAmount 
						+ " -ad:TXT -ac:" + testFile + " -br:TEST-VOIDME";
					Process.Start("C:/MivoNo/CIPCMD/CIPCMD.exe", chargeCredit);
				}
				else
				{
					MessageBox.Show("Enter in an amount first.");
				}
			}
			else
				MessageBox.Show("Set a save directory and/or define settings first.");
		}

		private void DebitButton_Click(object sender, EventArgs e)
		{
			if (saveAspath != null)
			{
				testAmount = amountbox.Text;
				if (!string.IsNullOrWhiteSpace(testAmount) && IsValidAmount(testAmount))
				{
					chargeDebit = "-aa:\"" + saveAspath + "\" -ab:debitsale -be:" + testAmount 
						+ " -ad:TXT -ac:" + testFile + " -br:TEST-VOIDME";
					Process.Start("C:/MivoNo/CIPCMD/CIPCMD.exe", chargeDebit);
				}
				else
				{
					MessageBox.Show("Enter in an amount first.");
				}
			}
			else
				MessageBox.Show("Set a save directory and/or define settings first.");
		}

		private void ResultsButton_Click(object sender, EventArgs e)
		{
			if (File.Exists(testFile))
			{
				using (StreamReader sr = new StreamReader(testFile))
				{
					MessageBox.Show(sr.ReadToEnd());
				}
			}
			else
				MessageBox.Show("Results file does not exist. Run test transaction first.");
		}

		private void VoidButton_Click(object sender, EventArgs e)
		{
            if (saveAspath == null)
                MessageBox.Show("Set a save directory and/or define settings first.");
            else if (File.Exists(testFile))
            {
                using (StreamReader sr = new StreamReader(testFile))
                {
                    while (!sr.EndOfStream)
                    {
                        // A line such as "UniqueTransID: 12345" splits on single spaces into the
                        // ID 12345. Every matching line starts its own void, and a matching line
                        // with no space is skipped.
                        string readline = sr.ReadLine();
                        if (readline != null && readline.Contains("UniqueTransID:"))
                        {
                            string[] glob = readline.Split(' ');
                            if (glob.Length < 2)
                                continue;
                            MessageBox.Show("Voiding UniqueTransID: " + glob[1]);
                            genericVoid = "-aa:\"" + saveAspath + "\" -bs:" + glob[1] 
								+ " -ab:genericvoid -ad:TXT -ac:" + testFile;
                            Process.Start("C:/MivoNo/CIPCMD/CIPCMD.exe", genericVoid);
                        }
                    }
                }
            }
            else
                MessageBox.Show("Run a test transaction first.");
		}
	}
}
