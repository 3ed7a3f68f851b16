using System;
using FileCommon;

// opens each file named on the command line through FileCom and tells what it found
foreach (string name in args)
{
	FileCom fc = new FileCom(name);
	// Open gives false on failure; such a file is skipped and never closed.
	if (!fc.Open())
	{
		Console.WriteLine("{0}: not opened", name);
		continue;
	}
	Console.WriteLine("{0}: attributes {1}, length {2}, writable {3}",
		fc.getBaseFileName(fc.getFileName()), fc.getFA(), fc.getFS().Length, fc.getFS().CanWrite);
	fc.Close();
}
