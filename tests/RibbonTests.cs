/*
 * Tests the native entry points that drive the ribbon's contextual tabs. Each test stores a new
 * tab in that tab type's static Instance, gets an interface pointer, and calls the Module1
 * functions on that pointer. It then checks the managed tab's state, or compares the text that
 * Output returns with the tab method names the call should reach. CheckSharedOperations covers the
 * calls that every tab has, and each test adds the calls specific to its own tab. The last test
 * clears every Instance and checks that all calls then write nothing and read false. Instance is
 * static state shared by these tests, and xUnit runs the tests of one class one at a time.
 */
using System;
using Autodesk.AutoCADM.InteropReverse.Ribbon;
using Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab;
using Autodesk.AutoCADM.Ribbon;
using Autodesk.AutoCADM.Ribbon.ContextualTab;
using Xunit;
using static HostNative;

public unsafe class RibbonTests
{
    /// <summary>
    /// Matches the native panel-enabling functions, which take a pointer to an ATL CString rather
    /// than a managed string.
    /// </summary>
    internal delegate void EnablePanel(ATL.CStringT* panelId, bool bEnabled);

    const string PanelId = "Fase ±√";

    // The operations that every contextual tab shares, as the host's native side calls them.
    static void CheckSharedOperations(RibbonContextualTab tab, Action<bool> lockShow, Func<bool> isLockShow, Action show, Action<bool> show2, EnablePanel enablePanel, Action<bool> enableAllPanels, Action updateTab)
    {
        // Lock state is read both from the managed property and back through the native getter, so
        // both directions of the bridge are checked.
        lockShow(true);
        Assert.True(tab.LockShow);
        Assert.True(isLockShow());
        lockShow(false);
        Assert.False(isLockShow());

        show();
        Assert.True(tab.IsShown);
        // The Show2 variant takes a flag, and false hides a tab that the plain Show call has just
        // shown.
        show2(false);
        Assert.False(tab.IsShown);

        // The CString is a local, so its address stays valid only for the synchronous enablePanel
        // call.
        ATL.CStringT panelId = CString(PanelId);
        // Disabling one panel by id leaves any other id, such as "Other", enabled.
        // EnableAllPanels(false) then disables the rest, and EnableAllPanels(true) re-enables the
        // panel that was disabled by id.
        enablePanel(&panelId, false);
        Assert.False(tab.IsPanelEnabled(PanelId));
        Assert.True(tab.IsPanelEnabled("Other"));
        enableAllPanels(false);
        Assert.False(tab.IsPanelEnabled("Other"));
        enableAllPanels(true);
        Assert.True(tab.IsPanelEnabled(PanelId));

        // The expected text is built from the runtime type name, so one check fits every tab
        // class.
        Assert.Equal(tab.GetType().Name + ".UpdateTab()", Output(updateTab).Trim());
    }

    static string Lines(string text)
    {
        // Each output line ends with a newline, so two lines A and B become "A|B|". This is why
        // every expected sequence below ends with a bar.
        return text.Replace(Environment.NewLine, "|");
    }

    [Fact]
    public void ChamferTab()
    {
        var tab = ChamferRibbonContextualTab.Instance = new ChamferRibbonContextualTab();
        // This test does not get the interface from a native getter. It uses the address of an
        // uninitialized local struct, and the calls still reach the tab stored in Instance.
        AmCham2dRibbonContextualTabInterface native;
        var p = &native;

        CheckSharedOperations(tab, b => Module1.ammgdRibbonLockShow(p, b), () => Module1.ammgdRibbonIsLockShow(p),
            () => Module1.ammgdRibbonShow(p), b => Module1.ammgdRibbonShow2(p, b),
            (id, b) => Module1.ammgdRibbonEnablePanel(p, id, b), b => Module1.ammgdRibbonEnableAllPanels(p, b),
            () => Module1.ammgdRibbonUpdateTab(p));
        // The five native calls map in order to UpdateUI, UpdateChamferSize1, UpdateChamferSize2,
        // UpdateChamferSize1List and UpdateChamferSize2List, one output line each.
        Assert.Equal("ChamferRibbonContextualTab.UpdateUI()|ChamferRibbonContextualTab.UpdateChamferSize1()|ChamferRibbonContextualTab.UpdateChamferSize2()|ChamferRibbonContextualTab.UpdateChamferSize1List()|ChamferRibbonContextualTab.UpdateChamferSize2List()|",
            Lines(Output(() =>
            {
                Module1.ammgdRibbonUpdateUI(p);
                Module1.ammgdRibbonChamferAUpdateUI(p);
                Module1.ammgdRibbonChamferBUpdateUI(p);
                Module1.ammgdRibbonChamferAListUpdateUI(p);
                Module1.ammgdRibbonChamferBListUpdateUI(p);
            })));
    }

    [Fact]
    public void ContentEditTab()
    {
        var tab = ContentEditRibbonContextualTab.Instance = new ContentEditRibbonContextualTab();
        // This getter takes no argument, unlike the other tab getters, which take the ribbon
        // services pointer or null.
        var p = (AmContentEditRibbonContextualTabInterface*)Module1.ammgdGetContentEditContextualTab();

        CheckSharedOperations(tab, b => Module1.ammgdContentLockShow(p, b), () => Module1.ammgdContentIsLockShow(p),
            () => Module1.ammgdContentShow(p), b => Module1.ammgdContentShow2(p, b),
            (id, b) => Module1.ammgdContentEnablePanel(p, id, b), b => Module1.ammgdContentEnableAllPanels(p, b),
            () => Module1.ammgdContentUpdateTab(p));
        // The content tab's UpdateUI entry point writes UpdateTab, not UpdateUI, as the tab's
        // output.
        Assert.Equal("ContentEditRibbonContextualTab.UpdateTab()|", Lines(Output(() => Module1.ammgdContentUpdateUI(p))));
    }

    [Fact]
    public void InPlaceEditDimensionTab()
    {
        var tab = DimensionIpeRibbonContextualTab.Instance = new DimensionIpeRibbonContextualTab();
        var p = (AmDimensionRibbonIpeContextualTabInterface*)Module1.ammgdGetDimensionRibbonIpeContextualTab(null);

        CheckSharedOperations(tab, b => Module1.ammgdDimensionRibbonIPELockShow(p, b), () => Module1.ammgdDimensionRibbonIPEIsLockShow(p),
            () => Module1.ammgdDimensionRibbonIPEShow(p), b => Module1.ammgdDimensionRibbonIPEShow2(p, b),
            (id, b) => Module1.ammgdDimensionRibbonIPEEnablePanel(p, id, b), b => Module1.ammgdDimensionRibbonIPEEnableAllPanels(p, b),
            () => Module1.ammgdDimensionRibbonIPEUpdateTab(p));
        // IsInitialized reads the tab's Initialized property on each call: it is false until the
        // property is set, then true.
        Assert.False(Module1.ammgdDimensionRibbonIPEIsInitialized(p));
        tab.Initialized = true;
        Assert.True(Module1.ammgdDimensionRibbonIPEIsInitialized(p));
        Assert.Equal("DimensionIpeRibbonContextualTab.UpdateUI()|DimensionIpeRibbonContextualTab.UpdatePredTextList()|",
            Lines(Output(() =>
            {
                Module1.ammgdDimensionRibbonIPEUpdateUI(p);
                Module1.ammgdDimensionRibbonIPEUpdatePredTextList(p);
            })));
    }

    [Fact]
    public void SelectedDimensionTab()
    {
        var tab = DimensionSSRibbonContextualTab.Instance = new DimensionSSRibbonContextualTab();
        var p = (AmDimensionSelectedRibbonContextualTabInterface*)Module1.ammgdGetDimensionRibbonContextualTab(null);

        CheckSharedOperations(tab, b => Module1.ammgdDimensionRibbonSelectedLockShow(p, b), () => Module1.ammgdDimensionRibbonSelectedIsLockShow(p),
            () => Module1.ammgdDimensionRibbonSelectedShow(p), b => Module1.ammgdDimensionRibbonSelectedShow2(p, b),
            (id, b) => Module1.ammgdDimensionRibbonSelectedEnablePanel(p, id, b), b => Module1.ammgdDimensionRibbonSelectedEnableAllPanels(p, b),
            () => Module1.ammgdDimensionRibbonSelectedUpdateTab(p));
        // The selected-dimension tab follows the same Initialized rule as the in-place-edit tab.
        Assert.False(Module1.ammgdDimensionRibbonSelectedIsInitialized(p));
        tab.Initialized = true;
        Assert.True(Module1.ammgdDimensionRibbonSelectedIsInitialized(p));
        Assert.Equal("DimensionSSRibbonContextualTab.UpdateUI()|DimensionSSRibbonContextualTab.UpdatePredTextList()|",
            Lines(Output(() =>
            {
                Module1.ammgdDimensionRibbonSelectedUpdateUI(p);
                Module1.ammgdDimensionRibbonSelectedUpdatePredTextList(p);
            })));
    }

    [Fact]
    public void NoteTab()
    {
        var tab = NoteIpeRibbonContextualTab.Instance = new NoteIpeRibbonContextualTab();
        var p = (AmNoteRibbonContextualTabInterface*)Module1.ammgdGetNoteRibbonContextualTab(null);

        CheckSharedOperations(tab, b => Module1.ammgdNoteRibbonLockShow(p, b), () => Module1.ammgdNoteRibbonIsLockShow(p),
            () => Module1.ammgdNoteRibbonShow(p), b => Module1.ammgdNoteRibbonShow2(p, b),
            (id, b) => Module1.ammgdNoteRibbonEnablePanel(p, id, b), b => Module1.ammgdNoteRibbonEnableAllPanels(p, b),
            () => Module1.ammgdNoteRibbonUpdateTab(p));
        // The integer argument of UpdateUIComponents reaches the managed method unchanged, as the
        // 7 in the expected text shows.
        Assert.Equal("NoteIpeRibbonContextualTab.UpdateUI()|NoteIpeRibbonContextualTab.UpdateUIComponents(7)|",
            Lines(Output(() =>
            {
                Module1.ammgdNoteRibbonUpdateUI(p);
                Module1.ammgdNoteRibbonUpdateUIComponents(p, 7);
            })));
    }

    [Fact]
    public void StructureEditTab()
    {
        var tab = StructureEditRibbonContextualTab.Instance = new StructureEditRibbonContextualTab();
        // This tab has no specific calls, so only the shared operations are checked.
        var p = (AmStructureEditRibbonContextualTabInterface*)Module1.ammgdGetStructureEditRibbonContextualTab(null);

        CheckSharedOperations(tab, b => Module1.ammgdStructureRibbonLockShow(p, b), () => Module1.ammgdStructureRibbonIsLockShow(p),
            () => Module1.ammgdStructureRibbonShow(p), b => Module1.ammgdStructureRibbonShow2(p, b),
            (id, b) => Module1.ammgdStructureRibbonEnablePanel(p, id, b), b => Module1.ammgdStructureRibbonEnableAllPanels(p, b),
            () => Module1.ammgdStructureRibbonUpdateTab(p));
    }

    [Fact]
    public void RibbonServicesHandOutOneObjectEachAndSetUpSystemVariables()
    {
        var p = (AmRibbonServices*)Module1.ammgdGetRibbonServices();
        Assert.True(p != null);
        // The services getter returns the same non-null pointer on every call.
        Assert.True(p == Module1.ammgdGetRibbonServices());
        // Each tab getter returns the same pointer whether it gets the services pointer or null.
        Assert.True(Module1.ammgdGetDimensionRibbonContextualTab(p) == Module1.ammgdGetDimensionRibbonContextualTab(null));
        Assert.True(Module1.ammgdGetDimensionRibbonIpeContextualTab(p) == Module1.ammgdGetDimensionRibbonIpeContextualTab(null));
        Assert.True(Module1.ammgdGetNoteRibbonContextualTab(p) == Module1.ammgdGetNoteRibbonContextualTab(null));
        Assert.True(Module1.ammgdGetStructureEditRibbonContextualTab(p) == Module1.ammgdGetStructureEditRibbonContextualTab(null));
        // The two dimension tabs are separate objects, even though they expose the same set of
        // calls.
        Assert.True(Module1.ammgdGetDimensionRibbonContextualTab(p) != Module1.ammgdGetDimensionRibbonIpeContextualTab(p));
        Assert.True(Module1.ammgdGetNoteRibbonContextualTab(p) != null && Module1.ammgdGetStructureEditRibbonContextualTab(p) != null);
        // Trim drops the trailing newline of the single output line.
        Assert.Equal("RibbonServices.SetupSystemVariables()", Output(() => Module1.ammgdAmSetupRibbonSystemVariables(p)).Trim());
    }

    [Fact]
    public void WithNoTabEveryCallDoesNothingAndReadsFalse()
    {
        // Every tab's Instance is cleared, so no managed tab can receive these calls, which also
        // get null interface pointers.
        ChamferRibbonContextualTab.Instance = null;
        ContentEditRibbonContextualTab.Instance = null;
        DimensionIpeRibbonContextualTab.Instance = null;
        DimensionSSRibbonContextualTab.Instance = null;
        NoteIpeRibbonContextualTab.Instance = null;
        StructureEditRibbonContextualTab.Instance = null;
        ATL.CStringT panelId = CString(PanelId);
        ATL.CStringT* pPanelId = &panelId;

        // The boolean asserts sit inside the captured action, so their getters are also covered by
        // the empty-output check.
        string output = Output(() =>
        {
            Module1.ammgdRibbonUpdateUI(null);
            Module1.ammgdRibbonChamferAUpdateUI(null);
            Module1.ammgdRibbonChamferBUpdateUI(null);
            Module1.ammgdRibbonChamferAListUpdateUI(null);
            Module1.ammgdRibbonChamferBListUpdateUI(null);
            Module1.ammgdRibbonLockShow(null, true);
            Module1.ammgdRibbonShow(null);
            Module1.ammgdRibbonShow2(null, true);
            Module1.ammgdRibbonUpdateTab(null);
            Module1.ammgdRibbonEnablePanel(null, pPanelId, true);
            Module1.ammgdRibbonEnableAllPanels(null, true);
            Assert.False(Module1.ammgdRibbonIsLockShow(null));

            Module1.ammgdContentUpdateUI(null);
            Module1.ammgdContentLockShow(null, true);
            Module1.ammgdContentShow(null);
            Module1.ammgdContentShow2(null, true);
            Module1.ammgdContentUpdateTab(null);
            Module1.ammgdContentEnablePanel(null, pPanelId, true);
            Module1.ammgdContentEnableAllPanels(null, true);
            Assert.False(Module1.ammgdContentIsLockShow(null));

            Module1.ammgdDimensionRibbonIPEUpdateUI(null);
            Module1.ammgdDimensionRibbonIPEUpdatePredTextList(null);
            Module1.ammgdDimensionRibbonIPELockShow(null, true);
            Module1.ammgdDimensionRibbonIPEShow(null);
            Module1.ammgdDimensionRibbonIPEShow2(null, true);
            Module1.ammgdDimensionRibbonIPEUpdateTab(null);
            Module1.ammgdDimensionRibbonIPEEnablePanel(null, pPanelId, true);
            Module1.ammgdDimensionRibbonIPEEnableAllPanels(null, true);
            Assert.False(Module1.ammgdDimensionRibbonIPEIsLockShow(null));
            Assert.False(Module1.ammgdDimensionRibbonIPEIsInitialized(null));

            Module1.ammgdDimensionRibbonSelectedUpdateUI(null);
            Module1.ammgdDimensionRibbonSelectedUpdatePredTextList(null);
            Module1.ammgdDimensionRibbonSelectedLockShow(null, true);
            Module1.ammgdDimensionRibbonSelectedShow(null);
            Module1.ammgdDimensionRibbonSelectedShow2(null, true);
            Module1.ammgdDimensionRibbonSelectedUpdateTab(null);
            Module1.ammgdDimensionRibbonSelectedEnablePanel(null, pPanelId, true);
            Module1.ammgdDimensionRibbonSelectedEnableAllPanels(null, true);
            Assert.False(Module1.ammgdDimensionRibbonSelectedIsLockShow(null));
            Assert.False(Module1.ammgdDimensionRibbonSelectedIsInitialized(null));

            Module1.ammgdNoteRibbonUpdateUI(null);
            Module1.ammgdNoteRibbonUpdateUIComponents(null, 1);
            Module1.ammgdNoteRibbonLockShow(null, true);
            Module1.ammgdNoteRibbonShow(null);
            Module1.ammgdNoteRibbonShow2(null, true);
            Module1.ammgdNoteRibbonUpdateTab(null);
            Module1.ammgdNoteRibbonEnablePanel(null, pPanelId, true);
            Module1.ammgdNoteRibbonEnableAllPanels(null, true);
            Assert.False(Module1.ammgdNoteRibbonIsLockShow(null));

            Module1.ammgdStructureRibbonLockShow(null, true);
            Module1.ammgdStructureRibbonShow(null);
            Module1.ammgdStructureRibbonShow2(null, true);
            Module1.ammgdStructureRibbonUpdateTab(null);
            Module1.ammgdStructureRibbonEnablePanel(null, pPanelId, true);
            Module1.ammgdStructureRibbonEnableAllPanels(null, true);
            Assert.False(Module1.ammgdStructureRibbonIsLockShow(null));
        });
        // The comparison is exact and untrimmed: a single blank line from any call would fail it.
        Assert.Equal("", output);
    }
}
