using System.Runtime.InteropServices;
using Autodesk.AutoCADM.InteropReverse.ContentView;
using Autodesk.AutoCADM.InteropReverse.CSPControl;
using Autodesk.AutoCADM.InteropReverse.OnlineContent;
using Autodesk.AutoCADM.InteropReverse.Ribbon;
using Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab;
using Autodesk.AutoCADM.InteropReverse.TemporaryOverrides;
using Autodesk.AutoCADM.InteropReverse.ValEditor;

partial class Module1
{
    /// <summary>
    /// The memmove_s contract, for ranges that do not overlap; memmove_s serves them as well.
    /// </summary>
    unsafe public static int memcpy_s(
        void* _Destination,
        ulong _DestinationSize,
        void* _Source,
        ulong _SourceSize
    )
    {
        return memmove_s(_Destination, _DestinationSize, _Source, _SourceSize);
    }

    /// <summary>
    /// The one native object of type T, allocated on first use and kept for the life of the
    /// process, as a static C++ object would be.
    /// </summary>
    unsafe static class NativeObject<T> where T : unmanaged
    {
        public static readonly T* Pointer = (T*)Marshal.AllocHGlobal(sizeof(T));
    }

    unsafe static AmContentEditRibbonContextualTabInterface* ammgdGetAmContentEditContextualTab()
    {
        return NativeObject<AmContentEditRibbonContextualTabInterface>.Pointer;
    }

    unsafe static ContentViewServices* ammgdGetAmContentViewServices()
    {
        return NativeObject<ContentViewServices>.Pointer;
    }

    unsafe static IAmCSPControlServices* ammgdGetAmCSPControlServicesInstance()
    {
        return NativeObject<IAmCSPControlServices>.Pointer;
    }

    unsafe static OnlineContentServices* ammgdGetAmOnlineContentServices()
    {
        return NativeObject<OnlineContentServices>.Pointer;
    }

    unsafe static AmCUITempOverrideKeysServices* ammgdGetAmCUITempOverrideKeysServicesInstance()
    {
        return NativeObject<AmCUITempOverrideKeysServices>.Pointer;
    }

    unsafe static AmRibbonServices* ammgdGetAmRibbonServices()
    {
        return NativeObject<AmRibbonServices>.Pointer;
    }

    /// <summary>
    /// The plain dimension tab is the selected-dimension one, the only dimension tab besides the
    /// in-place-edit one.
    /// </summary>
    unsafe static AmDimensionSelectedRibbonContextualTabInterface* ammgdGetAmDimensionRibbonContextualTab()
    {
        return NativeObject<AmDimensionSelectedRibbonContextualTabInterface>.Pointer;
    }

    unsafe static AmDimensionRibbonIpeContextualTabInterface* ammgdGetAmDimensionRibbonIpeContextualTab()
    {
        return NativeObject<AmDimensionRibbonIpeContextualTabInterface>.Pointer;
    }

    unsafe static AmNoteRibbonContextualTabInterface* ammgdGetAmNoteRibbonContextualTab()
    {
        return NativeObject<AmNoteRibbonContextualTabInterface>.Pointer;
    }

    unsafe static AmStructureEditRibbonContextualTabInterface* ammgdGetAmStructureEditRibbonContextualTab()
    {
        return NativeObject<AmStructureEditRibbonContextualTabInterface>.Pointer;
    }

    unsafe static ValEditorServices* ammgdGetAmValEditorServices()
    {
        return NativeObject<ValEditorServices>.Pointer;
    }
}
