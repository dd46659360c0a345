using System;
using SX_PDF_LIB_NET;

namespace Example
{
	// A caller's progress sink, handed to the engine while it adds a page.
	public class ConsoleProgress : IProgress
	{
		public void Status(ulong iComplete)
		{
			Console.WriteLine("{0}% done", iComplete);
		}
	}

	public static class AddPage
	{
		// Adds the page drawn in an enhanced metafile to the engine's pages.
		public static ulong FromMetafile(IPages pages, IntPtr hEMF)
		{
			return pages.Add(hEMF, new ConsoleProgress());
		}
	}
}
