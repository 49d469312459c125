/*
 * Imported COM interface, matched to the Shell folder type by its Guid, exposing only the folder's
 * item list.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Reflection;
using Shell32;

namespace Shell32
{
	[TypeIdentifier]
	[Guid("BBCBDE60-C3FF-11CE-8350-444553540000")]
	[ComImport]
	[DefaultMember("Title")]
	public interface Folder
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743812)]
		FolderItems Items();
	}
}
