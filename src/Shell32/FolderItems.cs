/*
 * Imported COM interface for a Shell item collection, letting callers enumerate it with foreach.
 */
using System.Collections;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Shell32;

namespace Shell32
{
	[TypeIdentifier]
	[Guid("744129E0-CBE5-11CE-8350-444553540000")]
	[ComImport]
	public interface FolderItems : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator slot, and the custom marshaler wraps the
		/// returned COM enumerator as a .NET IEnumerator.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		IEnumerator GetEnumerator();
	}
}
