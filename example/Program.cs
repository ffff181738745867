// Does the host's part: sets up the host's state, loads the plug-in, calls Module1 as the host's
// native side does, and prints what comes back.
// Usage: mono Example.exe CUSTOMIZATION_FILE CONTENT_FILE
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Autodesk.AutoCAD.Customization;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCADM.InteropReverse.AppFrame;
using Autodesk.AutoCADM.InteropReverse.ContentView;
using Autodesk.AutoCADM.InteropReverse.OnlineContent;
using Autodesk.AutoCADM.InteropReverse.Ribbon;
using Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab;
using Autodesk.AutoCADM.InteropReverse.TemporaryOverrides;
using Autodesk.AutoCADM.InteropReverse.ValEditor;
using Autodesk.AutoCADM.Ribbon;
using Autodesk.AutoCADM.Ribbon.ContextualTab;
using Autodesk.AutoCADM.ValEditor;
using Autodesk.AutoCADM.Windows;

static unsafe class Program
{
    // A CString as native code builds it: the pointer to its null-terminated UTF-16 characters.
    static ATL.CStringT CString(string text)
    {
        // StringToHGlobalUni copies the text with a terminating null into unmanaged memory that
        // the collector never moves; nothing here frees it, so every later call can still read it.
        return new ATL.CStringT { m_pszData = (char*)Marshal.StringToHGlobalUni(text) };
    }

    /// <summary>
    /// Shown and panel state are read from the managed tab itself; the locked flag is what the
    /// native side returned. The stub's IsPanelEnabled gives the panel's own entry, else the value
    /// last passed to EnableAllPanels: "Options" reads False after EnablePanel("Options", false)
    /// and True after EnableAllPanels(true) clears the entries.
    /// </summary>
    static void PrintTab(string name, RibbonContextualTab tab, bool locked, string panelId)
    {
        Console.WriteLine(name + ": locked " + locked + ", shown " + tab.IsShown + ", panel " + panelId + " enabled " + tab.IsPanelEnabled(panelId));
    }

    static int Main(string[] args)
    {
        // Only the content file is checked here; a missing customization file is left to the code
        // that reads it. Exit code 2 marks wrong usage, 0 a full run.
        if (args.Length != 2 || !File.Exists(args[1]))
        {
            Console.Error.WriteLine("usage: mono Example.exe CUSTOMIZATION_FILE CONTENT_FILE");
            return 2;
        }

        // The host's managed side creates its contextual tabs and names its customization file.
        var chamfer = ChamferRibbonContextualTab.Instance = new ChamferRibbonContextualTab();
        // Every tab is stored in its static Instance before the plug-in loads and before any
        // native call, so later lookups through Instance find these objects rather than null.
        var content = ContentEditRibbonContextualTab.Instance = new ContentEditRibbonContextualTab();
        // Only the dimension tabs carry Initialized, and the stub's IsInitialized returns it as
        // set here.
        var dimensionIpe = DimensionIpeRibbonContextualTab.Instance = new DimensionIpeRibbonContextualTab { Initialized = true };
        var dimensionSelected = DimensionSSRibbonContextualTab.Instance = new DimensionSSRibbonContextualTab { Initialized = true };
        var note = NoteIpeRibbonContextualTab.Instance = new NoteIpeRibbonContextualTab();
        var structure = StructureEditRibbonContextualTab.Instance = new StructureEditRibbonContextualTab();
        MainForm.MainCUIPath = Path.GetFullPath(args[0]);

        IExtensionApplication app = new MgdInteropReverse.MgdApp();
        app.Initialize();
        Console.WriteLine("plug-in loaded");

        // The host's native side from here on.
        ATL.CStringT panel = CString("Options");

        AmCham2dRibbonContextualTabInterface chamferObject;
        // Taking a local's address counts as assigning it in C#, so the never-initialized
        // chamferObject can be passed; it holds no data and lives on Main's stack for the whole
        // run. This tab alone is not fetched through a getter.
        var pChamfer = &chamferObject;
        // Each tab below runs the same steps: lock, show, disable one panel, print; then enable
        // all panels, call Show2 with false, print again, so the two lines differ by what the
        // second half changed.
        Module1.ammgdRibbonLockShow(pChamfer, true);
        Module1.ammgdRibbonShow(pChamfer);
        // This passes the address of the CStringT, not of its characters; the callee reaches those
        // through m_pszData. The panel text must match the "Options" given to PrintTab exactly,
        // since the stub looks panels up by string key.
        Module1.ammgdRibbonEnablePanel(pChamfer, &panel, false);
        PrintTab("chamfer tab", chamfer, Module1.ammgdRibbonIsLockShow(pChamfer), "Options");
        Module1.ammgdRibbonEnableAllPanels(pChamfer, true);
        Module1.ammgdRibbonShow2(pChamfer, false);
        PrintTab("chamfer tab", chamfer, Module1.ammgdRibbonIsLockShow(pChamfer), "Options");
        Module1.ammgdRibbonUpdateUI(pChamfer);
        Module1.ammgdRibbonChamferAUpdateUI(pChamfer);
        Module1.ammgdRibbonChamferBUpdateUI(pChamfer);
        Module1.ammgdRibbonChamferAListUpdateUI(pChamfer);
        Module1.ammgdRibbonChamferBListUpdateUI(pChamfer);
        Module1.ammgdRibbonUpdateTab(pChamfer);

        var pContent = (AmContentEditRibbonContextualTabInterface*)Module1.ammgdGetContentEditContextualTab();
        Module1.ammgdContentLockShow(pContent, true);
        Module1.ammgdContentShow(pContent);
        Module1.ammgdContentEnablePanel(pContent, &panel, false);
        PrintTab("content edit tab", content, Module1.ammgdContentIsLockShow(pContent), "Options");
        Module1.ammgdContentEnableAllPanels(pContent, true);
        Module1.ammgdContentShow2(pContent, false);
        PrintTab("content edit tab", content, Module1.ammgdContentIsLockShow(pContent), "Options");
        Module1.ammgdContentUpdateUI(pContent);
        Module1.ammgdContentUpdateTab(pContent);

        var pRibbon = (AmRibbonServices*)Module1.ammgdGetRibbonServices();
        Module1.ammgdAmSetupRibbonSystemVariables(pRibbon);

        var pIpe = (AmDimensionRibbonIpeContextualTabInterface*)Module1.ammgdGetDimensionRibbonIpeContextualTab(pRibbon);
        Module1.ammgdDimensionRibbonIPELockShow(pIpe, true);
        Module1.ammgdDimensionRibbonIPEShow(pIpe);
        Module1.ammgdDimensionRibbonIPEEnablePanel(pIpe, &panel, false);
        PrintTab("in-place-edit dimension tab", dimensionIpe, Module1.ammgdDimensionRibbonIPEIsLockShow(pIpe), "Options");
        Module1.ammgdDimensionRibbonIPEEnableAllPanels(pIpe, true);
        Module1.ammgdDimensionRibbonIPEShow2(pIpe, false);
        PrintTab("in-place-edit dimension tab", dimensionIpe, Module1.ammgdDimensionRibbonIPEIsLockShow(pIpe), "Options");
        Console.WriteLine("in-place-edit dimension tab: initialized " + Module1.ammgdDimensionRibbonIPEIsInitialized(pIpe));
        Module1.ammgdDimensionRibbonIPEUpdateUI(pIpe);
        Module1.ammgdDimensionRibbonIPEUpdatePredTextList(pIpe);
        Module1.ammgdDimensionRibbonIPEUpdateTab(pIpe);

        var pSelected = (AmDimensionSelectedRibbonContextualTabInterface*)Module1.ammgdGetDimensionRibbonContextualTab(pRibbon);
        Module1.ammgdDimensionRibbonSelectedLockShow(pSelected, true);
        Module1.ammgdDimensionRibbonSelectedShow(pSelected);
        Module1.ammgdDimensionRibbonSelectedEnablePanel(pSelected, &panel, false);
        PrintTab("selected dimension tab", dimensionSelected, Module1.ammgdDimensionRibbonSelectedIsLockShow(pSelected), "Options");
        Module1.ammgdDimensionRibbonSelectedEnableAllPanels(pSelected, true);
        Module1.ammgdDimensionRibbonSelectedShow2(pSelected, false);
        PrintTab("selected dimension tab", dimensionSelected, Module1.ammgdDimensionRibbonSelectedIsLockShow(pSelected), "Options");
        Console.WriteLine("selected dimension tab: initialized " + Module1.ammgdDimensionRibbonSelectedIsInitialized(pSelected));
        Module1.ammgdDimensionRibbonSelectedUpdateUI(pSelected);
        Module1.ammgdDimensionRibbonSelectedUpdatePredTextList(pSelected);
        Module1.ammgdDimensionRibbonSelectedUpdateTab(pSelected);

        var pNote = (AmNoteRibbonContextualTabInterface*)Module1.ammgdGetNoteRibbonContextualTab(pRibbon);
        Module1.ammgdNoteRibbonLockShow(pNote, true);
        Module1.ammgdNoteRibbonShow(pNote);
        Module1.ammgdNoteRibbonEnablePanel(pNote, &panel, false);
        PrintTab("note tab", note, Module1.ammgdNoteRibbonIsLockShow(pNote), "Options");
        Module1.ammgdNoteRibbonEnableAllPanels(pNote, true);
        Module1.ammgdNoteRibbonShow2(pNote, false);
        PrintTab("note tab", note, Module1.ammgdNoteRibbonIsLockShow(pNote), "Options");
        Module1.ammgdNoteRibbonUpdateUI(pNote);
        Module1.ammgdNoteRibbonUpdateUIComponents(pNote, 2);
        Module1.ammgdNoteRibbonUpdateTab(pNote);

        var pStructure = (AmStructureEditRibbonContextualTabInterface*)Module1.ammgdGetStructureEditRibbonContextualTab(pRibbon);
        Module1.ammgdStructureRibbonLockShow(pStructure, true);
        Module1.ammgdStructureRibbonShow(pStructure);
        Module1.ammgdStructureRibbonEnablePanel(pStructure, &panel, false);
        PrintTab("structure edit tab", structure, Module1.ammgdStructureRibbonIsLockShow(pStructure), "Options");
        Module1.ammgdStructureRibbonEnableAllPanels(pStructure, true);
        Module1.ammgdStructureRibbonShow2(pStructure, false);
        PrintTab("structure edit tab", structure, Module1.ammgdStructureRibbonIsLockShow(pStructure), "Options");
        Module1.ammgdStructureRibbonUpdateTab(pStructure);

        var pView = (ContentViewServices*)Module1.ammgdGetContentViewServices();
        // The view is opened, checked, closed and checked again; the content view stub's IsExist
        // reports the flag that QVContent sets and QVContentClose clears.
        Module1.ammgdQVShowContentView(pView, true);
        Console.WriteLine("content view: exists " + Module1.ammgdQVIsExist(pView));
        Module1.ammgdQVShowContentView(pView, false);
        Console.WriteLine("content view: exists " + Module1.ammgdQVIsExist(pView));

        Console.WriteLine("symbol palette services: " + (Module1.ammgdGetAmCSPControlServices() != null));
        NativePaletteHandle slot;
        // As with chamferObject, taking the address makes the uninitialized slot assigned. The
        // slot is allocated, filled, read back and freed in that order, and is not read after the
        // free.
        Module1.ammgdAllocCommonSymbolPalette(&slot);
        var palette = new CommonSymbolPalette();
        Module1.ammgdSetCommonSymbolPalette(&slot, palette);
        // ReferenceEquals checks identity, so True means the slot leads back to this very palette
        // instance, not to an equal copy.
        Console.WriteLine("symbol palette: read back the same " + ReferenceEquals(Module1.ammgdGetCommonSymbolPalette(&slot), palette));
        Module1.ammgdFreeCommonSymbolPalette(&slot);
        Console.WriteLine("symbol palette: slot after free " + slot.m_handle);

        int[] buffer = { 1, 2, 3, 4, 5 };
        int[] copy = new int[3];
        // Both arrays are pinned because the copy takes raw pointers that the collector could
        // otherwise invalidate by moving the arrays; the pointers are valid only inside the block.
        fixed (int* pBuffer = buffer)
        fixed (int* pCopy = copy)
        {
            Module1.safe_memory_copy(pCopy, copy.Length, pBuffer, 3, false);
            // The destination starts one element into the same array with room for 4 (indices 1 to
            // 4), and the source is its first 4, so three elements overlap. Read as element
            // counts, a copy that honours the overlap gives 1,1,2,3,4, while a plain forward copy
            // would give 1,1,1,1,1.
            Module1.safe_memory_copy(pBuffer + 1, 4, pBuffer, 4, true);
        }
        Console.WriteLine("memory copy: " + string.Join(",", copy) + "; overlapping: " + string.Join(",", buffer));

        var pKeys = (AmCUITempOverrideKeysServices*)Module1.ammgdGetAmCUITempOverrideKeysServices();
        int move = Module1.ammgdGetCUI3dMoveShortcutkey(pKeys);
        int stretch = Module1.ammgdGetCUIStretchShortcutkey(pKeys);
        // If a code comes from KeysConverter as in the customization stub, the text Shift+F2
        // becomes 65536 + 113 = 65649, which the cast to the flags enum Keys prints by name as F2
        // and Shift together.
        Console.WriteLine("shortcut keys: 3D move " + move + " (" + (Keys)move + "), stretch " + stretch + " (" + (Keys)stretch + ")");

        var pOnline = (OnlineContentServices*)Module1.ammgdGetOnlineContentServices();
        Console.WriteLine("online content: signed in " + Module1.ammgdOCServicesIsLoggedIn(pOnline));
        // Operands of + are evaluated left to right, so Login runs before the second IsLoggedIn,
        // which sees its effect; with the sign-in stub, where nobody is signed in until Login,
        // these lines read False, then True and True.
        Console.WriteLine("online content: login " + Module1.ammgdOCServicesLogin(pOnline) + ", signed in " + Module1.ammgdOCServicesIsLoggedIn(pOnline));
        string downloaded = Path.Combine(Path.GetTempPath(), "downloaded-" + Path.GetFileName(args[1]));
        ATL.CStringT filePath = CString(Path.GetFullPath(args[1]));
        ATL.CStringT fileName = CString(Path.GetFileName(args[1]));
        ATL.CStringT downloadPath = CString(downloaded);
        Console.WriteLine("online content: upload " + Module1.ammgdOCServicesUpload(pOnline, &filePath, &fileName));
        // The length is read after Download in the same expression; if nothing was written to that
        // path, FileInfo.Length throws FileNotFoundException and the run stops.
        Console.WriteLine("online content: download " + Module1.ammgdOCServicesDownload(pOnline, &downloadPath, &fileName) + ", " + new FileInfo(downloaded).Length + " bytes to " + downloaded);
        // Left-to-right evaluation runs the second download after Delete, so it asks for the file
        // just removed.
        Console.WriteLine("online content: delete " + Module1.ammgdOCServicesDelete(pOnline, &fileName) + ", download again " + Module1.ammgdOCServicesDownload(pOnline, &downloadPath, &fileName));

        var pValEditor = (ValEditorServices*)Module1.ammgdGetValEditorServices();
        ValEditorPalette.Visible = true;
        ValEditorPalette.Values["file"] = Path.GetFileName(args[1]);
        ValEditorPalette.Values["bytes"] = new FileInfo(args[1]).Length.ToString();
        Console.WriteLine("value editor: visible " + Module1.getValEditorPaletteVisibility(pValEditor) + ", visible on edit " + Module1.getValEditorPaletteVisOnEdit(pValEditor));
        string valFile = Path.ChangeExtension(downloaded, ".val");
        // fixed on a string pins it and points at its first character; .NET keeps a null after the
        // last character, so the callee gets a terminated wide string that is valid only within
        // this statement.
        fixed (char* pValFile = valFile)
            Console.WriteLine("value editor: saved " + Module1.saveToValFile(pValEditor, pValFile) + " to " + valFile + ": " + string.Join("; ", File.ReadAllLines(valFile)));
        ValEditorPalette.Values["bytes"] = "0";
        // The value editor stub's UpdateValFile rewrites the file it last saved, so if the save
        // above wrote valFile, rereading it shows bytes=0 beside the unchanged file entry.
        Console.WriteLine("value editor: updated " + Module1.UpdateValFile(pValEditor) + ": " + string.Join("; ", File.ReadAllLines(valFile)));
        Console.WriteLine("value editor: UI info saved " + Module1.saveUIInfo(pValEditor));
        Module1.updateParameterInfo(pValEditor);
        Module1.refreshGrid(pValEditor);
        Module1.reset(pValEditor);

        AmHelpButtonServices.Instance().InitHelpButton();

        app.Terminate();
        Console.WriteLine("plug-in unloaded");
        return 0;
    }
}
