/*
 * Stand-in for the host's shared office type library, which is installed only beside the host.
 * It holds just the two interfaces the parts name: _IMsoDispObj, the base of Excel.Adjustments,
 * and _CommandBars, the type of VBIDE.VBE.CommandBars. Neither has a member that anything calls.
 * Both GUIDs are new ones made for this stand-in, not those of the real library.
 */
namespace Microsoft.Office.Core
{
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("F3505AB2-A371-4F6D-A9A6-34046D9D0C27")]
    public interface _IMsoDispObj
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [Guid("A5B9E626-7632-423B-810E-E95F009B3336")]
    public interface _CommandBars
    {
    }
}
