/*
 * Declares an empty COM interface type matched to Shell32's FolderItem by its GUID.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Reflection;
using Shell32;

namespace Shell32
{
	[TypeIdentifier]
	[ComImport]
	[Guid("FAC32C80-CBE4-11CE-8350-444553540000")]
	[DefaultMember("Name")]
	public interface FolderItem
	{
	}
}
