// Stand-in for the outside CIPCMD payment client, which can't be had here. It moves no money and
// opens no connection: it reads the -xx:value arguments the form passes and writes the setup file
// and the result file the way the form expects to find them.
using System;
using System.Collections.Generic;
using System.IO;

namespace CIPCMD
{
	static class Program
	{
		static void Main(string[] args)
		{
			Dictionary<string, string> options = new Dictionary<string, string>();
			foreach (string arg in args)
			{
				int colon = arg.IndexOf(':');
				if (arg.StartsWith("-") && colon > 1)
					options[arg.Substring(1, colon - 1)] = arg.Substring(colon + 1);
			}

			string setupFile = Get(options, "aa");
			string command = Get(options, "ab");
			if (command == "setup")
			{
				if (!File.Exists(setupFile))
					File.WriteAllText(setupFile, "<?xml version=\"1.0\"?>\r\n<CIPCMDSetup />\r\n");
				return;
			}

			string result = "Command: " + command + "\r\n";
			if (!File.Exists(setupFile))
				result += "Result: ERROR\r\nMessage: Setup file not found: " + setupFile + "\r\n";
			else if (command == "creditsale" || command == "debitsale")
				result += "Amount: " + Get(options, "be") + "\r\nReference: " + Get(options, "br")
					+ "\r\nResult: APPROVED\r\nUniqueTransID: " + Guid.NewGuid().ToString("N") + "\r\n";
			else
				result += "Result: VOIDED\r\nVoidedTransID: " + Get(options, "bs") + "\r\n";
			File.WriteAllText(Get(options, "ac"), result);
		}

		static string Get(Dictionary<string, string> options, string key)
		{
			string value;
			return options.TryGetValue(key, out value) ? value : "";
		}
	}
}
