/*
 * Declares an empty, imported COM interface that is identified by its GUID.
 */
using System.Runtime.InteropServices;

namespace ADODB
{
	/// <summary>
	/// TypeIdentifier lets this local type stand in for the interop type with the same GUID.
	/// </summary>
	[Guid("0000054C-0000-0010-8000-00AA006D2EA4")]
	[TypeIdentifier]
	[ComImport()]
	public interface Field20
	{
	}
}
