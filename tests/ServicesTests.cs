/*
 * Tests the native service entry points for the application frame, content view, palettes,
 * shortcut keys, online content, value editor and help button. Each test gets a services pointer
 * from Module1 and calls into the managed side. It checks the result against files the test
 * writes, static properties it sets, or the text that Output returns. xUnit builds a new class
 * instance for each test, so each test gets its own temporary folder, and Dispose deletes that
 * folder with its contents.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.Customization;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCADM.InteropReverse.AppFrame;
using Autodesk.AutoCADM.InteropReverse.ContentView;
using Autodesk.AutoCADM.InteropReverse.OnlineContent;
using Autodesk.AutoCADM.InteropReverse.TemporaryOverrides;
using Autodesk.AutoCADM.InteropReverse.ValEditor;
using Autodesk.AutoCADM.ValEditor;
using Autodesk.AutoCADM.Windows;
using Xunit;
using static HostNative;

public unsafe class ServicesTests : IDisposable
{
    readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    static bool Subscribed()
    {
        // Reads the event's private static backing field by reflection. A null value means there
        // are no subscribers.
        var handlers = (Delegate)typeof(Autodesk.AutoCAD.ApplicationServices.Application).GetField("EndCustomizationMode", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        // The test passes only if a handler with this method name, declared on a class with this
        // name, is in the invocation list.
        return handlers != null && handlers.GetInvocationList().Any(d => d.Method.Name == "OnBeginCustomizationMode" && d.Method.DeclaringType.Name == "CustomizationEventHandler");
    }

    [Fact]
    public void InitializeSubscribesTheCustomizationHandlerAndTerminateRemovesIt()
    {
        IExtensionApplication app = new MgdInteropReverse.MgdApp();
        app.Initialize();
        Assert.True(Subscribed());
        app.Terminate();
        Assert.False(Subscribed());
    }

    [Fact]
    public void ContentViewShowsAndHides()
    {
        var p = (ContentViewServices*)Module1.ammgdGetContentViewServices();
        Assert.True(p != null && p == Module1.ammgdGetContentViewServices());

        // Hiding a view that was never shown writes nothing and leaves IsExist false. IsExist then
        // follows each show and hide.
        Assert.Equal("", Output(() => Module1.ammgdQVShowContentView(p, false)));
        Assert.False(Module1.ammgdQVIsExist(p));
        Module1.ammgdQVShowContentView(p, true);
        Assert.True(Module1.ammgdQVIsExist(p));
        Module1.ammgdQVShowContentView(p, false);
        Assert.False(Module1.ammgdQVIsExist(p));
    }

    [Fact]
    public void PaletteSlotHoldsThePaletteUntilFreed()
    {
        Assert.True(Module1.ammgdGetAmCSPControlServices() != null);
        NativePaletteHandle slot;
        // Alloc fills the caller's slot with a nonzero handle and returns the same address. The
        // slot holds no palette until Set is called.
        Assert.True(Module1.ammgdAllocCommonSymbolPalette(&slot) == &slot);
        Assert.NotEqual(0L, slot.m_handle);
        Assert.Null(Module1.ammgdGetCommonSymbolPalette(&slot));

        var palette = new CommonSymbolPalette();
        Assert.True(Module1.ammgdSetCommonSymbolPalette(&slot, palette) == &slot);
        Assert.Same(palette, Module1.ammgdGetCommonSymbolPalette(&slot));

        // Free resets the handle to zero.
        Module1.ammgdFreeCommonSymbolPalette(&slot);
        Assert.Equal(0L, slot.m_handle);
    }

    string CustomizationFile(string name, params string[] overrides)
    {
        string path = Path.Combine(folder, name);
        // Each override is written as one line of the form id=keys.
        File.WriteAllLines(path, overrides);
        return path;
    }

    [Fact]
    public void ShortcutKeysComeFromTheMainFileThenTheEnterpriseFile()
    {
        var p = (AmCUITempOverrideKeysServices*)Module1.ammgdGetAmCUITempOverrideKeysServices();
        string main = CustomizationFile("main.cui", "AMID_TOGGLE_STRETCH_MODE_UP=Ctrl+F2", "AMID_TOGGLE_STRETCH_MODE_UP=F9");
        string enterprise = CustomizationFile("enterprise.cui", "AMID_TOGGLE_STRETCH_MODE_UP=F5", "AMID_TOGGLE_ORTHOGONAL_MODE_UP=Shift+F8", "AMID_TOGGLE_3DMOVE_MODE_UP=Shift+F7");
        try
        {
            MainForm.MainCUIPath = main;
            MainForm.EnterpriseCUIPath = enterprise;
            // Results are Windows Forms Keys bitmasks cast to int. The main file gives stretch as
            // Ctrl+F2, its first entry, over its own later F9 and over the enterprise F5. 3D move
            // appears only in the enterprise file, so the enterprise entry is used.
            Assert.Equal((int)(Keys.Control | Keys.F2), Module1.ammgdGetCUIStretchShortcutkey(p));
            Assert.Equal((int)(Keys.Shift | Keys.F7), Module1.ammgdGetCUI3dMoveShortcutkey(p));

            // With the main path empty, stretch falls back to the enterprise F5.
            MainForm.MainCUIPath = string.Empty;
            Assert.Equal((int)Keys.F5, Module1.ammgdGetCUIStretchShortcutkey(p));

            MainForm.MainCUIPath = main;
            // When neither file defines the id, or a file does not exist, the getter returns 0.
            MainForm.EnterpriseCUIPath = "..cui";
            Assert.Equal(0, Module1.ammgdGetCUI3dMoveShortcutkey(p));

            MainForm.EnterpriseCUIPath = Path.Combine(folder, "missing.cui");
            Assert.Equal(0, Module1.ammgdGetCUI3dMoveShortcutkey(p));
            MainForm.MainCUIPath = Path.Combine(folder, "missing.cui");
            Assert.Equal(0, Module1.ammgdGetCUIStretchShortcutkey(p));
        }
        finally
        {
            // Resets both static paths so that later tests do not read this test's temporary
            // files.
            MainForm.MainCUIPath = string.Empty;
            MainForm.EnterpriseCUIPath = "..cui";
        }
    }

    [Fact]
    public void OnlineContentSignsInAndRoundTripsAFile()
    {
        // Sets the store variable to a folder inside the test folder before getting the services.
        Environment.SetEnvironmentVariable("CONTENT_SERVICE_STORE", Path.Combine(folder, "store"));
        var p = (OnlineContentServices*)Module1.ammgdGetOnlineContentServices();
        Assert.False(Module1.ammgdOCServicesIsLoggedIn(p));
        Assert.True(Module1.ammgdOCServicesLogin(p));
        Assert.True(Module1.ammgdOCServicesIsLoggedIn(p));

        string local = Path.Combine(folder, "part ±.txt");
        File.WriteAllText(local, "bolt M8");
        string copy = Path.Combine(folder, "copy.txt");
        ATL.CStringT filePath = CString(local), fileName = CString("part ±.txt"), copyPath = CString(copy);

        // The file is uploaded under its CString name, and the download writes that stored content
        // to a new local path.
        Assert.True(Module1.ammgdOCServicesUpload(p, &filePath, &fileName));
        Assert.True(Module1.ammgdOCServicesDownload(p, &copyPath, &fileName));
        Assert.Equal("bolt M8", File.ReadAllText(copy));
        Assert.True(Module1.ammgdOCServicesDelete(p, &fileName));
        // A second delete and a download after deletion both return false.
        Assert.False(Module1.ammgdOCServicesDelete(p, &fileName));
        Assert.False(Module1.ammgdOCServicesDownload(p, &copyPath, &fileName));
    }

    [Fact]
    public void ValueEditorReportsItsFlagsAndSavesItsValues()
    {
        var p = (ValEditorServices*)Module1.ammgdGetValEditorServices();
        ValEditorPalette.Visible = true;
        ValEditorPalette.VisibleOnEdit = false;
        Assert.True(Module1.getValEditorPaletteVisibility(p));
        Assert.False(Module1.getValEditorPaletteVisOnEdit(p));

        string valFile = Path.Combine(folder, "values ±.val");
        ValEditorPalette.Values["length"] = "40";
        // fixed on a string gives a pointer to its null-terminated characters for the native call.
        fixed (char* fileName = valFile)
            Assert.True(Module1.saveToValFile(p, fileName));
        Assert.Equal(new[] { "length=40" }, File.ReadAllLines(valFile));
        ValEditorPalette.Values["length"] = "45";
        // UpdateValFile takes no path and rewrites the file saved last, so the new value 45
        // replaces 40 there.
        Assert.True(Module1.UpdateValFile(p));
        Assert.Equal(new[] { "length=45" }, File.ReadAllLines(valFile));

        string output = Output(() =>
        {
            Assert.True(Module1.saveUIInfo(p));
            Module1.updateParameterInfo(p);
            Module1.refreshGrid(p);
            Module1.reset(p);
        });
        // Splitting on newlines and dropping empty entries turns the output into one method name
        // per call, in call order.
        Assert.Equal(new[] { "ValEditorPalette.SaveUIInfo()", "ValEditorPalette.UpdateParameterInfo()", "ValEditorPalette.RefreshGrid()", "ValEditorPalette.Reset()" },
            output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void HelpButtonIsInitialized()
    {
        // The help button is reached through a static Instance accessor, with no native pointer.
        Assert.Equal("HelpButtonServices.InitHelpButton()", Output(() => AmHelpButtonServices.Instance().InitHelpButton()).Trim());
    }
}
