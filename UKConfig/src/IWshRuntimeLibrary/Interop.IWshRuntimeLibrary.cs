/*
 * Declares embedded COM interop types for the Windows Script Host shell, so .NET code can create
 * and edit shell shortcut files through IDispatch calls. Evaluating "new WshShell()" activates the
 * WshShellClass CLSID. CreateShortcut then takes a link path and returns a plain object, which the
 * caller casts to IWshShortcut to read or set its target, arguments and icon.
 */
namespace IWshRuntimeLibrary {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// TypeIdentifier ties this local declaration to the type-library interface that has the same
    /// IID.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("FullName")]
    public interface IWshShortcut {
        /// <summary>
        /// Dispatch ID 0 makes FullName the default member, matching the DefaultMember attribute;
        /// it has a getter only.
        /// </summary>
        [DispId(0)]
        string @FullName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Each accessor repeats its property's DispId, because IDispatch::Invoke is called by that
        /// ID; the string is marshaled as a BSTR both ways.
        /// </summary>
        [DispId(0x3e8)]
        string @Arguments {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3e8)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3e8)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x3eb)]
        string @IconLocation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3eb)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3eb)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(0x3ed)]
        string @TargetPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3ed)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x3ed)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    /// <summary>
    /// Embedded COM type for the Windows Script Host shell, under the IID of its default
    /// interface IWshShell3; "new WshShell()" creates the WshShellClass coclass.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("41904400-BE18-11D3-A28B-00104BD35090")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClass(typeof(WshShellClass))]
    public interface WshShell {
        /// <summary>
        /// Opens the shortcut at the path, or a new one if none is there; returns an
        /// IWshShortcut.
        /// </summary>
        [DispId(0x3ea)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateShortcut([In] [MarshalAs(UnmanagedType.BStr)] string PathLink);
    }

    /// <summary>
    /// The Guid is the CLSID that COM activates for WshShell; ClassInterfaceType.None means no
    /// class interface is generated.
    /// </summary>
    [ComImport]
    [Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class WshShellClass {
    }
}
