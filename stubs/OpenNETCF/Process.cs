// Stand-in for OpenNETCF.Diagnostics.Process, the device's shell: it runs nothing here and
// writes one line to standard output naming what it was asked to start and its arguments.
using System;

namespace OpenNETCF.Diagnostics
{
	public class Process
	{
		public static Process Start(string fileName)
		{
			return Start(fileName, "");
		}

		public static Process Start(string fileName, string arguments)
		{
			Console.WriteLine(("start " + fileName + " " + arguments).TrimEnd());
			return new Process();
		}
	}
}
