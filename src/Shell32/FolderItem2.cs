/*
 * Imported COM view of a Shell folder item that exposes only the item's name.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Reflection;
using Shell32;

namespace Shell32
{
	[TypeIdentifier]
	[ComImport]
	[Guid("EDC817AA-92B8-11D1-B075-00C04FC33AA5")]
	[DefaultMember("Name")]
	public interface FolderItem2 : FolderItem
	{
		string Name
		{
			// DispId 0 marks the name as the item's default dispatch value.
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}
	}
}
