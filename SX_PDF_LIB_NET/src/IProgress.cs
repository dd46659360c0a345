/*
 * Progress callback that reports a completion count through Status; unlike its neighbours, it has
 * no ComVisible attribute.
 */
using System;

namespace SX_PDF_LIB_NET
{
	public interface IProgress
	{
		void				Status							(ulong iComplete);
	}
}
