/*
 * Declares a managed view of a COM dispatch interface. The runtime forwards every property read
 * and write to the underlying COM object, and nothing in this code implements a member. Callers
 * cast a COM object to this interface, then get or set options one at a time. No state is held
 * here: every value lives in the COM object, and the declarations impose no order on calls.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface ID the runtime requests from the COM object when a reference is
    /// cast to this type, so altering it makes that cast fail. ComImport together with InternalCall
    /// accessors means the runtime, not C#, supplies every member body.
    /// </summary>
    [Guid("00024465-0000-0000-C000-000000000046")]
    [TypeLibType(0x1000)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface SpellingOptions
    {
        /// <summary>
        /// Each accessor repeats its property's dispatch ID. The interface is dispatch-only, so the
        /// runtime invokes members by that ID rather than by declaration order. A wrong or swapped
        /// ID reaches a different property, while reordering members changes nothing.
        /// </summary>
        [DispId(0x8ac)]
        int DictLang { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8ac)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8ac)] [param: In] set; }

        /// <summary>
        /// The string is marshaled as a BSTR in both directions. The getter's returned BSTR becomes
        /// a managed string, and the setter's argument is converted to a BSTR for the call.
        /// </summary>
        [DispId(0x8ad)]
        string UserDict { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8ad)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8ad)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Boolean options like this one travel through the dispatch call as VARIANT booleans and
        /// arrive as plain true or false in managed code.
        /// </summary>
        [DispId(0x8ae)]
        bool IgnoreCaps { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8ae)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8ae)] [param: In] set; }

        [DispId(0x8af)]
        bool SuggestMainOnly { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8af)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8af)] [param: In] set; }

        [DispId(0x8b0)]
        bool IgnoreMixedDigits { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b0)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b0)] [param: In] set; }

        [DispId(0x8b1)]
        bool IgnoreFileNames { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b1)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b1)] [param: In] set; }

        [DispId(0x8b2)]
        bool GermanPostReform { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b2)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b2)] [param: In] set; }

        [DispId(0x8b3)]
        bool KoreanCombineAux { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b3)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b3)] [param: In] set; }

        [DispId(0x8b4)]
        bool KoreanUseAutoChangeList { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b4)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b4)] [param: In] set; }

        [DispId(0x8b5)]
        bool KoreanProcessCompound { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b5)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b5)] [param: In] set; }

        /// <summary>
        /// Enum-typed properties carry the enum's underlying integer through the dispatch call. The
        /// managed side performs no range check, so a value outside the enum's named members is
        /// passed on unchanged.
        /// </summary>
        [DispId(0x8b6)]
        Excel.XlHebrewModes HebrewModes { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b6)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b6)] [param: In] set; }

        [DispId(0x8b7)]
        Excel.XlArabicModes ArabicModes { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b7)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b7)] [param: In] set; }

        /// <summary>
        /// The dispatch IDs jump here from the 0x8b range to the 0xb7 range. These values must
        /// match the COM object's own IDs, so they stay as written rather than being renumbered
        /// into sequence.
        /// </summary>
        [DispId(0xb74)]
        bool ArabicStrictAlefHamza { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb74)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb74)] [param: In] set; }

        [DispId(0xb75)]
        bool ArabicStrictFinalYaa { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb75)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb75)] [param: In] set; }

        [DispId(0xb76)]
        bool ArabicStrictTaaMarboota { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb76)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb76)] [param: In] set; }

        [DispId(0xb77)]
        bool RussianStrictE { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb77)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb77)] [param: In] set; }

        [DispId(0xb78)]
        Excel.XlSpanishModes SpanishModes { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb78)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb78)] [param: In] set; }

        [DispId(0xb79)]
        Excel.XlPortugueseReform PortugalReform { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb79)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb79)] [param: In] set; }

        /// <summary>
        /// PortugalReform and BrazilReform share one enum type but have separate dispatch IDs, so
        /// each is read and written independently of the other.
        /// </summary>
        [DispId(0xb7a)]
        Excel.XlPortugueseReform BrazilReform { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb7a)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb7a)] [param: In] set; }
    }
}
