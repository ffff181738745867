/*
 * Declares the opaque native object types, grouped by host service, that Module1's functions and
 * their callers pass around as typed pointers. Most services pair an I-prefixed struct with an
 * implementing struct. Module1's getters return one process-wide allocation per type through
 * NativeObject<T>, and callers cast what they get to these types before passing it back.
 */
#pragma warning disable 1591

// The native objects through which the host's C++ side calls Module1. Their member functions are
// Module1's functions, which ignore _this, so the objects carry no data.

namespace Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab
{
    /// <summary>
    /// Though empty, each of these structs has size 1 in C#, so NativeObject&lt;T&gt; allocates a
    /// real byte for it and each type gets its own distinct address.
    /// </summary>
    internal struct AmCham2dRibbonContextualTabInterface { }
    internal struct IAmContentEditRibbonContextualTab { }
    internal struct AmContentEditRibbonContextualTabInterface { }
    internal struct IAmDimensionRibbonContextualTab { }
    internal struct AmDimensionRibbonIpeContextualTabInterface { }
    internal struct AmDimensionSelectedRibbonContextualTabInterface { }
    internal struct IAmNoteRibbonContextualTab { }
    internal struct AmNoteRibbonContextualTabInterface { }
    internal struct IAmStructureEditRibbonContextualTab { }
    internal struct AmStructureEditRibbonContextualTabInterface { }
}

namespace Autodesk.AutoCADM.InteropReverse.Ribbon
{
    /// <summary>
    /// A pointer to AmRibbonServices is the argument that the dimension, note and structure tab
    /// getters take.
    /// </summary>
    internal struct IAmRibbonServices { }
    internal struct AmRibbonServices { }
}

namespace Autodesk.AutoCADM.InteropReverse.ContentView
{
    internal struct IContentViewServices { }
    internal struct ContentViewServices { }
}

namespace Autodesk.AutoCADM.InteropReverse.CSPControl
{
    internal struct IAmCSPControlServices { }
}

namespace Autodesk.AutoCADM.InteropReverse.OnlineContent
{
    internal struct IOnlineContentServices { }
    internal struct OnlineContentServices { }
}

namespace Autodesk.AutoCADM.InteropReverse.TemporaryOverrides
{
    internal struct IAmCUITempOverrideKeysServices { }
    internal struct AmCUITempOverrideKeysServices { }
}

namespace Autodesk.AutoCADM.InteropReverse.ValEditor
{
    internal struct IValEditorServices { }
    internal struct ValEditorServices { }
}
#pragma warning restore 1591
