/*
 * Static entry points that native code calls to reach managed objects, plus a few helpers they
 * share. Most methods take a native this-pointer that they never read. They fetch one contextual
 * ribbon tab through its static Instance() and forward the call to it. When Instance() returns
 * null they do nothing, or return false. Other groups cast pointers from service factories to
 * interface types, keep a managed palette object behind a GCHandle stored in the first eight bytes
 * of a native handle, look up temporary-override shortcut keys in the main and then the enterprise
 * customization file, turn ATL string buffers into managed strings for online-content calls, and
 * wrap the C runtime's memmove in a checked copy. The palette-handle calls must run in this order:
 * Alloc first, then any Set or Get, then Free.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

partial class Module1
{
    /// <summary>
    /// Imports the C runtime memmove with the cdecl convention. memmove_s calls it only after all
    /// its argument checks pass, and memmove copies correctly even when the source and destination
    /// ranges overlap.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe internal static extern void* memmove(void* _Destination, void* _Source, ulong _Count);

    /// <summary>
    /// Returns a pointer to the calling thread's errno in the C runtime. memmove_s writes its error
    /// code through this pointer, so native callers that read errno after a failed copy see the
    /// same code that was returned.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "_errno", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    unsafe internal static extern int* _errno();

    /// <summary>
    /// memmove_s calls this on each rejected argument, after errno is set and before the error code
    /// is returned. The runtime's invalid-parameter handling therefore runs just as it would for
    /// the native function.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "_invalid_parameter_noinfo", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Returns the raw wide-character buffer held in the ATL string's m_pszData without copying it.
    /// The pointer stays usable only while the native string is alive and unchanged, which is why
    /// the callers below convert it with Marshal.PtrToStringUni straight away.
    /// </summary>
    unsafe internal static char* ammgdGetPCWSTR(ATL.CStringT* str)
    {
        return str->m_pszData;
    }

    /// <summary>
    /// The _this pointer is never read. Every call goes to the singleton returned by Instance(), so
    /// it makes no difference which native wrapper object calls in.
    /// </summary>
    unsafe public static void ammgdRibbonUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        // When Instance() returns null, the request is dropped quietly. No NullReferenceException
        // is raised back into the native caller.
        if (null != ctResult)
        {
            ctResult.UpdateUI();
        }
    }

    /// <summary>
    /// Chamfer A maps to UpdateChamferSize1 and chamfer B maps to UpdateChamferSize2. The list
    /// variants below keep the same pairing, A to 1 and B to 2, for the list controls.
    /// </summary>
    unsafe public static void ammgdRibbonChamferAUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateChamferSize1();
        }
    }

    unsafe public static void ammgdRibbonChamferBUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateChamferSize2();
        }
    }

    /// <summary>
    /// List counterpart of ammgdRibbonChamferAUpdateUI. It goes through UpdateChamferSize1List and
    /// is a no-op in the same way when no instance exists.
    /// </summary>
    unsafe public static void ammgdRibbonChamferAListUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateChamferSize1List();
        }
    }

    unsafe public static void ammgdRibbonChamferBListUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateChamferSize2List();
        }
    }

    /// <summary>
    /// bLock is passed on unchanged. ammgdRibbonIsLockShow reads the state back through the same
    /// singleton.
    /// </summary>
    unsafe public static void ammgdRibbonLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this, bool bLock)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.LockShow(bLock);
        }
    }

    /// <summary>
    /// Returns false both when the tab reports that it is not locked and when Instance() is null. A
    /// false result therefore does not prove that a tab instance exists.
    /// </summary>
    unsafe public static bool ammgdRibbonIsLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            return ctResult.IsLockShow();
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// The parameterless Show and the Show(bool) used by ammgdRibbonShow2 are separate overloads on
    /// the tab. Show2 lets the native caller choose the visibility explicitly.
    /// </summary>
    unsafe public static void ammgdRibbonShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show();
        }
    }

    unsafe public static void ammgdRibbonShow2(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this, bool bShow)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show(bShow);
        }
    }

    /// <summary>
    /// UpdateTab is a separate call from UpdateUI. The chamfer tab exposes both, each through its
    /// own entry point, so native code chooses which one to refresh.
    /// </summary>
    unsafe public static void ammgdRibbonUpdateTab(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateTab();
        }
    }

    /// <summary>
    /// panelId is passed on as the native ATL string pointer and is not converted to a managed
    /// string here. The tab's EnablePanel overload receives the pointer as is, so the native string
    /// must stay alive for the whole call.
    /// </summary>
    unsafe public static void ammgdRibbonEnablePanel(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this, ATL.CStringT* panelId, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnablePanel(panelId, bEnabled);
        }
    }

    /// <summary>
    /// Applies one enabled flag to every panel through a single EnableAllPanels call, rather than
    /// looping over EnablePanel here.
    /// </summary>
    unsafe public static void ammgdRibbonEnableAllPanels(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTabInterface* _this, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmCham2dRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnableAllPanels(bEnabled);
        }
    }

    /// <summary>
    /// Casts the pointer returned by ammgdGetAmContentEditContextualTab to the content-edit tab
    /// interface type without checking it. A null from the factory comes back as a null interface
    /// pointer.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmContentEditRibbonContextualTab* ammgdGetContentEditContextualTab()
    {
        return (Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmContentEditRibbonContextualTab*)ammgdGetAmContentEditContextualTab();
    }

    /// <summary>
    /// Despite its name, this entry point calls UpdateTab, the same method that
    /// ammgdContentUpdateTab calls. The two native calls therefore have the same effect on the
    /// content-edit tab.
    /// </summary>
    unsafe public static void ammgdContentUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateTab();
        }
    }

    /// <summary>
    /// Forwards to the AmContentEditRibbonContextualTab singleton instead of the chamfer one. The
    /// lock flag passes through unchanged.
    /// </summary>
    unsafe public static void ammgdContentLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this, bool bLock)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.LockShow(bLock);
        }
    }

    /// <summary>
    /// As with the chamfer tab, false covers both an unlocked tab and a missing instance.
    /// </summary>
    unsafe public static bool ammgdContentIsLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            return ctResult.IsLockShow();
        }
        else
        {
            return false;
        }
    }

    unsafe public static void ammgdContentShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show();
        }
    }

    /// <summary>
    /// bShow goes straight to Show(bool). When the instance is null, the request is dropped and the
    /// caller gets no signal.
    /// </summary>
    unsafe public static void ammgdContentShow2(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this, bool bShow)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show(bShow);
        }
    }

    unsafe public static void ammgdContentUpdateTab(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateTab();
        }
    }

    /// <summary>
    /// Like the chamfer version, this hands the raw native panel id pointer to the content-edit
    /// tab's EnablePanel.
    /// </summary>
    unsafe public static void ammgdContentEnablePanel(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this, ATL.CStringT* panelId, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnablePanel(panelId, bEnabled);
        }
    }

    unsafe public static void ammgdContentEnableAllPanels(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTabInterface* _this, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmContentEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnableAllPanels(bEnabled);
        }
    }

    /// <summary>
    /// Casts the pointer from ammgdGetAmContentViewServices to the content-view services interface.
    /// The value is returned without a null check.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.ContentView.IContentViewServices* ammgdGetContentViewServices()
    {
        return (Autodesk.AutoCADM.InteropReverse.ContentView.IContentViewServices*)ammgdGetAmContentViewServices();
    }

    /// <summary>
    /// Ignores _this and answers from the static ContentViewManager. The result describes a view
    /// shared across the process, not one tied to the calling object.
    /// </summary>
    unsafe public static bool ammgdQVIsExist(Autodesk.AutoCADM.InteropReverse.ContentView.ContentViewServices* _this)
    {
        return Autodesk.AutoCADM.Windows.Controls.ContentViewManager.IsExist();
    }

    /// <summary>
    /// Showing always calls QVContent, even when a view already exists. Hiding calls QVContentClose
    /// only when IsExist reports a view, so a hide request with no open view does nothing.
    /// </summary>
    unsafe public static void ammgdQVShowContentView(Autodesk.AutoCADM.InteropReverse.ContentView.ContentViewServices* _this, bool bShow)
    {
        if (bShow)
            Autodesk.AutoCADM.Windows.Controls.ContentViewManager.QVContent();
        else if (Autodesk.AutoCADM.Windows.Controls.ContentViewManager.IsExist())
            Autodesk.AutoCADM.Windows.Controls.ContentViewManager.QVContentClose();
    }

    /// <summary>
    /// Casts the pointer returned by ammgdGetAmCSPControlServicesInstance to the palette-control
    /// services interface without checking it.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.CSPControl.IAmCSPControlServices* ammgdGetAmCSPControlServices()
    {
        return (Autodesk.AutoCADM.InteropReverse.CSPControl.IAmCSPControlServices*)ammgdGetAmCSPControlServicesInstance();
    }

    /// <summary>
    /// Reads the first eight bytes of the native handle as an integer, rebuilds the GCHandle from
    /// that value and returns its Target cast to CommonSymbolPalette. This needs
    /// ammgdAllocCommonSymbolPalette to have run first and ammgdFreeCommonSymbolPalette not yet to
    /// have run. A null target returns null, and a target of any other type throws
    /// InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    unsafe public static Autodesk.AutoCADM.Windows.CommonSymbolPalette ammgdGetCommonSymbolPalette(NativePaletteHandle* pHandle)
    {
        return (Autodesk.AutoCADM.Windows.CommonSymbolPalette)((GCHandle)new IntPtr(*(long*)pHandle)).Target;
    }

    /// <summary>
    /// Private alias for ammgdGetCommonSymbolPalette with the same handle rules.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    unsafe static Autodesk.AutoCADM.Windows.CommonSymbolPalette getProperty(NativePaletteHandle* pHandle)
    {
        return ammgdGetCommonSymbolPalette(pHandle);
    }

    /// <summary>
    /// Points the handle stored in the native slot at a new palette object and returns the same
    /// pHandle so that native callers can chain the result. The slot itself is not rewritten.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe public static NativePaletteHandle* ammgdSetCommonSymbolPalette(NativePaletteHandle* pHandle, Autodesk.AutoCADM.Windows.CommonSymbolPalette value)
    {
        // GCHandle is a struct, but setting Target on this local copy updates the shared
        // handle-table entry. Later reads through the same native slot therefore see the new
        // palette.
        GCHandle gchVariable = (GCHandle)new IntPtr(*(long*)pHandle);
        gchVariable.Target = value;

        return pHandle;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe public static void ammgdFreeCommonSymbolPalette(NativePaletteHandle* pHandle)
    {
        // Rebuilds the handle from the slot so that it can be released. This must be the last call
        // for this slot after Alloc.
        GCHandle gch = (GCHandle)new IntPtr(*(long*)pHandle);
        // After the handle is freed, the slot is set to 0, so the native structure no longer holds
        // the released handle value.
        gch.Free();
        *(long*)pHandle = 0;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and writes its integer value over the first eight
    /// bytes of pHandle. Because the handle is normal, any palette assigned later through
    /// ammgdSetCommonSymbolPalette stays reachable until the handle is freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    unsafe public static NativePaletteHandle* ammgdAllocCommonSymbolPalette(NativePaletteHandle* pHandle)
    {
        *(long*)pHandle = (long)GCHandle.ToIntPtr(GCHandle.Alloc(null));

        return pHandle;
    }

    /// <summary>
    /// Copies nCount ints from pSource to pDest, turning both counts into byte sizes by multiplying
    /// by sizeof(int), which is 4. For example, nBufLen 10 and nCount 4 give a 40-byte destination
    /// and a 16-byte copy. A zero or negative nCount copies nothing, and the return codes of the
    /// checked copies are discarded.
    /// </summary>
    unsafe public static void safe_memory_copy(int* pDest, int nBufLen, int* pSource, int nCount, bool bSameBuffer)
    {
        if (nCount > 0)
        {
            // bSameBuffer selects memmove_s, whose memmove handles overlapping ranges within one
            // buffer. memcpy_s is used when the buffers are separate.
            if (bSameBuffer == true)
            {
                memmove_s(pDest, (ulong)nBufLen * sizeof(int), pSource, (ulong)nCount * sizeof(int));
            }
            else
            {
                memcpy_s(pDest, (ulong)nBufLen * sizeof(int), pSource, (ulong)nCount * sizeof(int));
            }
        }
    }

    /// <summary>
    /// Checked byte move. Returns 0 on success. On a rejected argument it returns a nonzero code
    /// and writes the same code into errno.
    /// </summary>
    unsafe public static int memmove_s(
        void* _Destination,
        ulong _DestinationSize,
        void* _Source,
        ulong _SourceSize
    )
    {
        // A zero length returns 0 before any pointer check. Null pointers with a zero size
        // therefore succeed, and nothing is touched.
        if (_SourceSize == 0)
        {
            return 0;
        }

        // The destination is checked before the source, so when both are null the destination's
        // error path is the one taken.
        if (_Destination == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        if (_Source == null)
        {
            *_errno() = 22;
            _invalid_parameter_noinfo();
            return 22;
        }
        // Both sizes are in bytes, and equal sizes pass. For example, a 40-byte destination with a
        // 48-byte source fails here with nothing copied, while 40 and 40 copy all 40 bytes.
        if (_DestinationSize < _SourceSize)
        {
            *_errno() = 34;
            _invalid_parameter_noinfo();
            return 34;
        }
        // Copies exactly _SourceSize bytes. The destination size is used only in the check above.
        memmove(_Destination, _Source, _SourceSize);
        return 0;
    }

    unsafe public static void ammgdAcCmObjectSerialize(CObject* _this) 
    {
    }

    unsafe public static void ammgdAcCmObjectSerialize2(CObject* _this, CArchive* ar) 
    {
    }

    unsafe public static void ammgdAcCmObjectDump(CObject* _this) 
    {
    }

    unsafe public static void ammgdAcCmObjectDump2(CObject* _this, CDumpContext* dc) 
    {
    }

    /// <summary>
    /// Casts the pointer from ammgdGetAmCUITempOverrideKeysServicesInstance to the
    /// temporary-override key services interface, unchecked.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.TemporaryOverrides.IAmCUITempOverrideKeysServices* ammgdGetAmCUITempOverrideKeysServices()
    {
        return (Autodesk.AutoCADM.InteropReverse.TemporaryOverrides.IAmCUITempOverrideKeysServices*)ammgdGetAmCUITempOverrideKeysServicesInstance();
    }

    /// <summary>
    /// Ignores _this. Returns the key found by getShortcutKey, or 0 when neither customization file
    /// has a temporary override with that macro ID.
    /// </summary>
    unsafe public static int ammgdGetCUI3dMoveShortcutkey(Autodesk.AutoCADM.InteropReverse.TemporaryOverrides.AmCUITempOverrideKeysServices* _this)
    {
        // The 3D-move shortcut is looked up under its up-override macro ID.
        return getShortcutKey("AMID_TOGGLE_3DMOVE_MODE_UP");
    }

    /// <summary>
    /// Same lookup as the 3D-move getter, but for the stretch override's up macro ID.
    /// </summary>
    unsafe public static int ammgdGetCUIStretchShortcutkey(Autodesk.AutoCADM.InteropReverse.TemporaryOverrides.AmCUITempOverrideKeysServices* _this)
    {
        return getShortcutKey("AMID_TOGGLE_STRETCH_MODE_UP");
    }


    /// <summary>
    /// Looks up the macro in the main customization file first and falls back to the enterprise
    /// file only when the main file yields 0. A nonzero main result wins even if the enterprise
    /// file also defines the macro.
    /// </summary>
    public static int getShortcutKey(string MacroID)
    {
        int iShortCutKey = 0;
        Autodesk.AutoCAD.Customization.Document docCUI = null;

        // The main file is skipped when its path is an empty string.
        if (Autodesk.AutoCAD.Customization.MainForm.MainCUIPath != string.Empty)
        {
            docCUI = new Autodesk.AutoCAD.Customization.Document(Autodesk.AutoCAD.Customization.MainForm.MainCUIPath);

            if (docCUI != null)
            {
                iShortCutKey = getShortCutKeyByCUIDoc(docCUI, MacroID);

                if (iShortCutKey != 0)
                    return iShortCutKey;
            }
        }

        // The enterprise file is skipped only when its path equals the literal "..cui". Any other
        // path is opened as a customization document.
        if (Autodesk.AutoCAD.Customization.MainForm.EnterpriseCUIPath != "..cui")
        {
            docCUI = new Autodesk.AutoCAD.Customization.Document(Autodesk.AutoCAD.Customization.MainForm.EnterpriseCUIPath);

            if (docCUI != null)
            {
                // The enterprise result is returned even when it is 0. A final 0 therefore means
                // that neither file produced a match.
                iShortCutKey = getShortCutKeyByCUIDoc(docCUI, MacroID);
            }
        }

        return iShortCutKey;
    }

    /// <summary>
    /// Returns 0 for a null document, a missing customization section, a missing menu group, a
    /// missing override collection or no matching override.
    /// </summary>
    public static int getShortCutKeyByCUIDoc(Autodesk.AutoCAD.Customization.Document cuiDoc, string MacroID)
    {
        if (null == cuiDoc)
            return 0;

        Autodesk.AutoCAD.Customization.CustomizationSection cusSection = cuiDoc.CUIFile;

        if (null == cusSection)
            return 0;

        Autodesk.AutoCAD.Customization.MenuGroup menuGroup = cusSection.MenuGroup;

        if (null != menuGroup)
        {
            Autodesk.AutoCAD.Customization.TemporaryOverrideCollection tuCollection = menuGroup.TemporaryOverrides;

            if (null != tuCollection)
            {
                int iIndex = 0;
                int iCount = tuCollection.Count;

                Autodesk.AutoCAD.Customization.TemporaryOverride tuOverride = null;

                // Scans the overrides in order for the first one whose UpOverride.MacroID equals
                // MacroID, using the ordinal, case-sensitive string ==. Null entries are skipped,
                // and if the macro appears twice the first entry wins.
                for (iIndex = 0; iIndex < iCount; iIndex++)
                {
                    tuOverride = tuCollection[iIndex];

                    if (null != tuOverride)
                    {
                        if (tuOverride.UpOverride.MacroID == MacroID)
                        {
                            break;
                        }
                    }
                }

                // iIndex stays below iCount only when the break ran, so this test tells a match
                // apart from a loop that finished. After a full loop, tuOverride holds the last
                // entry and is not used.
                if (iIndex < iCount)
                {
                    // ParseOverrideKeyString turns the override's shortcut text into a key value,
                    // which is cast to int for the native caller.
                    return (int)Autodesk.AutoCAD.Customization.KeyClassifier.ParseOverrideKeyString(tuOverride.OverrideShortcutKey);
                }
            }
        }

        return 0;
    }

    /// <summary>
    /// Forwards to UpdatePredTextList on the AmDimensionRibbonIpeContextualTab singleton. It is a
    /// no-op when Instance() returns null.
    /// </summary>
    unsafe public static void ammgdDimensionRibbonIPEUpdatePredTextList(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdatePredTextList();
        }
    }

    unsafe public static void ammgdDimensionRibbonIPEUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateUI();
        }
    }

    /// <summary>
    /// Returns false both for a tab that reports it is not initialized and for a null instance.
    /// Callers cannot tell the two cases apart.
    /// </summary>
    unsafe public static bool ammgdDimensionRibbonIPEIsInitialized(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            return ctResult.IsInitialized();
        }

        return false;
    }

    unsafe public static void ammgdDimensionRibbonIPELockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this, bool bLock)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.LockShow(bLock);
        }
    }

    /// <summary>
    /// Same null-means-false rule as IsInitialized, applied to the lock state.
    /// </summary>
    unsafe public static bool ammgdDimensionRibbonIPEIsLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null!= ctResult)
        {
            return ctResult.IsLockShow();
        }

        return false;
    }   

    unsafe public static void ammgdDimensionRibbonIPEShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show();
        }
    }

    /// <summary>
    /// Visibility flag passed through to Show(bool) on the dimension tab singleton.
    /// </summary>
    unsafe public static void ammgdDimensionRibbonIPEShow2(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this, bool bShow)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show(bShow);
        }
    }

    unsafe public static void ammgdDimensionRibbonIPEUpdateTab(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateTab();
        }
    }

    /// <summary>
    /// Hands the native panel id pointer, unconverted, to the dimension tab's EnablePanel.
    /// </summary>
    unsafe public static void ammgdDimensionRibbonIPEEnablePanel(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this, ATL.CStringT* panelId, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnablePanel(panelId, bEnabled);
        }
    }

    unsafe public static void ammgdDimensionRibbonIPEEnableAllPanels(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTabInterface* _this, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionRibbonIpeContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnableAllPanels(bEnabled);
        }
    }

    /// <summary>
    /// This group matches the dimension-tab group above member for member, but it targets the
    /// AmDimensionSelectedRibbonContextualTab singleton. A change made through one group never
    /// reaches the other tab.
    /// </summary>
    unsafe public static void ammgdDimensionRibbonSelectedUpdatePredTextList(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdatePredTextList();
        }
    }
    
    unsafe public static void ammgdDimensionRibbonSelectedUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateUI();
        }
    }

    /// <summary>
    /// A false result covers both an uninitialized tab and a missing instance.
    /// </summary>
    unsafe public static bool ammgdDimensionRibbonSelectedIsInitialized(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            return ctResult.IsInitialized();
        }

        return false;
    }

    unsafe public static void ammgdDimensionRibbonSelectedLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this, bool bLock)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.LockShow(bLock);
        }
    }

    /// <summary>
    /// A false result covers both an unlocked tab and a missing instance.
    /// </summary>
    unsafe public static bool ammgdDimensionRibbonSelectedIsLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            return ctResult.IsLockShow();
        }

        return false;
    }

    unsafe public static void ammgdDimensionRibbonSelectedShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show();
        }
    }

    unsafe public static void ammgdDimensionRibbonSelectedShow2(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this, bool bShow)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show(bShow);
        }
    }

    unsafe public static void ammgdDimensionRibbonSelectedUpdateTab(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateTab();
        }
    }

    /// <summary>
    /// Same pass-through of the native panel id as the other tabs, routed to the selected-dimension
    /// singleton.
    /// </summary>
    unsafe public static void ammgdDimensionRibbonSelectedEnablePanel(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this, ATL.CStringT* panelId, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnablePanel(panelId, bEnabled);
        }
    }

    unsafe public static void ammgdDimensionRibbonSelectedEnableAllPanels(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTabInterface* _this, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmDimensionSelectedRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnableAllPanels(bEnabled);
        }
    }

    /// <summary>
    /// The note tab group exposes UpdateUIComponents for a single component group, alongside the
    /// whole-tab UpdateUI.
    /// </summary>
    unsafe public static void ammgdNoteRibbonUpdateUI(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateUI();
        }
    }

    /// <summary>
    /// compGroupId is passed through without any check. Which ids are valid is decided by
    /// UpdateUIComponents.
    /// </summary>
    unsafe public static void ammgdNoteRibbonUpdateUIComponents(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this, int compGroupId)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateUIComponents(compGroupId);
        }
    }

    unsafe public static void ammgdNoteRibbonLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this, bool bLock)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.LockShow(bLock);
        }
    }

    /// <summary>
    /// Returns false when the note tab is unlocked or when Instance() is null.
    /// </summary>
    unsafe public static bool ammgdNoteRibbonIsLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            return ctResult.IsLockShow();
        }

        return false;
    }

    unsafe public static void ammgdNoteRibbonShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show();
        }
    }

    unsafe public static void ammgdNoteRibbonShow2(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this, bool bShow)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show(bShow);
        }
    }

    unsafe public static void ammgdNoteRibbonUpdateTab(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateTab();
        }
    }

    unsafe public static void ammgdNoteRibbonEnablePanel(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this, ATL.CStringT* panelId, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnablePanel(panelId, bEnabled);
        }
    }

    unsafe public static void ammgdNoteRibbonEnableAllPanels(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTabInterface* _this, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmNoteRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnableAllPanels(bEnabled);
        }
    }

    /// <summary>
    /// Casts the pointer from ammgdGetAmOnlineContentServices to the online-content services
    /// interface, unchecked.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.OnlineContent.IOnlineContentServices* ammgdGetOnlineContentServices()
    {
        return (Autodesk.AutoCADM.InteropReverse.OnlineContent.IOnlineContentServices*)ammgdGetAmOnlineContentServices();
    }

    /// <summary>
    /// Ignores _this. The login state comes from the static WSUtils.IsLoggedIn.
    /// </summary>
    unsafe public static bool ammgdOCServicesIsLoggedIn(Autodesk.AutoCADM.InteropReverse.OnlineContent.OnlineContentServices* _this)
    {
        return Autodesk.AutoCAD.Internal.WSUtils.IsLoggedIn();
    }

    /// <summary>
    /// Returns the result of WSUtils.Login unchanged.
    /// </summary>
    unsafe public static bool ammgdOCServicesLogin(Autodesk.AutoCADM.InteropReverse.OnlineContent.OnlineContentServices* _this)
    {
        return Autodesk.AutoCAD.Internal.WSUtils.Login();
    }

    unsafe public static bool ammgdOCServicesUpload(Autodesk.AutoCADM.InteropReverse.OnlineContent.OnlineContentServices* _this, ATL.CStringT* filePath, ATL.CStringT* fileName)
    {
        // Each ATL string's raw buffer is copied into a new managed string, read up to its first
        // null character. The managed upload call therefore no longer depends on the native
        // buffers.
        string strPath = Marshal.PtrToStringUni((IntPtr)ammgdGetPCWSTR(filePath));
        string strFileName = Marshal.PtrToStringUni((IntPtr)ammgdGetPCWSTR(fileName));

        // Returns the upload result unchanged. Failures are reported only through this bool.
        return Autodesk.AutoCADM.WebServices.ContentService.ContentService.UploadContentFile(strPath, strFileName);
    }

    unsafe public static bool ammgdOCServicesDownload(Autodesk.AutoCADM.InteropReverse.OnlineContent.OnlineContentServices* _this, ATL.CStringT* filePath, ATL.CStringT* fileName)
    {
        // Same conversion of the path and name buffers as the upload call.
        string strPath = Marshal.PtrToStringUni((IntPtr)ammgdGetPCWSTR(filePath));
        string strFileName = Marshal.PtrToStringUni((IntPtr)ammgdGetPCWSTR(fileName));

        return Autodesk.AutoCADM.WebServices.ContentService.ContentService.DownloadContentFile(strPath, strFileName);
    }

    /// <summary>
    /// Delete takes only a file name, not a path, so only one native string is converted.
    /// </summary>
    unsafe public static bool ammgdOCServicesDelete(Autodesk.AutoCADM.InteropReverse.OnlineContent.OnlineContentServices* _this, ATL.CStringT* fileName)
    {
        string strFileName = Marshal.PtrToStringUni((IntPtr)ammgdGetPCWSTR(fileName));

        return Autodesk.AutoCADM.WebServices.ContentService.ContentService.DeleteContentFile(strFileName);
    }

    /// <summary>
    /// The structure-edit group offers lock, show, tab-update and panel entry points, but no
    /// UpdateUI call.
    /// </summary>
    unsafe public static void ammgdStructureRibbonLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTabInterface* _this, bool bLock)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.LockShow(bLock);
        }
    }

    /// <summary>
    /// Returns false when the structure-edit tab is unlocked or when Instance() is null.
    /// </summary>
    unsafe public static bool ammgdStructureRibbonIsLockShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            return ctResult.IsLockShow();
        }
        
        return false;
    }

    unsafe public static void ammgdStructureRibbonShow(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab.Instance();

        if (null!= ctResult)
        {
            ctResult.Show();
        }
    }

    unsafe public static void ammgdStructureRibbonShow2(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTabInterface* _this, bool bShow)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.Show(bShow);
        }
    }

    unsafe public static void ammgdStructureRibbonUpdateTab(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTabInterface* _this)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.UpdateTab();
        }
    }

    /// <summary>
    /// Passes the native panel id pointer to the structure-edit tab as is.
    /// </summary>
    unsafe public static void ammgdStructureRibbonEnablePanel(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTabInterface* _this, ATL.CStringT* panelId, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnablePanel(panelId, bEnabled);
        }
    }

    unsafe public static void ammgdStructureRibbonEnableAllPanels(Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTabInterface* _this, bool bEnabled)
    {
        Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab ctResult = Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.AmStructureEditRibbonContextualTab.Instance();

        if (null != ctResult)
        {
            ctResult.EnableAllPanels(bEnabled);
        }
    }

    /// <summary>
    /// Casts the pointer from ammgdGetAmRibbonServices to the ribbon services interface, unchecked.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.Ribbon.IAmRibbonServices* ammgdGetRibbonServices()
    {
        return (Autodesk.AutoCADM.InteropReverse.Ribbon.IAmRibbonServices*)ammgdGetAmRibbonServices();
    }

    /// <summary>
    /// Ignores _this and runs the static RibbonServices.SetupSystemVariables.
    /// </summary>
    unsafe public static void ammgdAmSetupRibbonSystemVariables(Autodesk.AutoCADM.InteropReverse.Ribbon.AmRibbonServices* _this)
    {
        Autodesk.AutoCADM.Ribbon.RibbonServices.SetupSystemVariables();
    }

    /// <summary>
    /// Casts the factory pointer to IAmDimensionRibbonContextualTab without a null check.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmDimensionRibbonContextualTab* ammgdGetDimensionRibbonContextualTab(Autodesk.AutoCADM.InteropReverse.Ribbon.AmRibbonServices* _this)
    {
        return (Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmDimensionRibbonContextualTab*)ammgdGetAmDimensionRibbonContextualTab();
    }

    /// <summary>
    /// Casts to the same IAmDimensionRibbonContextualTab type as the plain dimension getter, even
    /// though the pointer comes from the separate ammgdGetAmDimensionRibbonIpeContextualTab
    /// factory.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmDimensionRibbonContextualTab* ammgdGetDimensionRibbonIpeContextualTab(Autodesk.AutoCADM.InteropReverse.Ribbon.AmRibbonServices* _this)
    {
        return (Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmDimensionRibbonContextualTab*)ammgdGetAmDimensionRibbonIpeContextualTab();
    }

    /// <summary>
    /// Casts the note-tab factory pointer to its interface, unchecked.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmNoteRibbonContextualTab* ammgdGetNoteRibbonContextualTab(Autodesk.AutoCADM.InteropReverse.Ribbon.AmRibbonServices* _this)
    {
        return (Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmNoteRibbonContextualTab*)ammgdGetAmNoteRibbonContextualTab();
    }

    /// <summary>
    /// Casts the structure-edit factory pointer to its interface, unchecked.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmStructureEditRibbonContextualTab* ammgdGetStructureEditRibbonContextualTab(Autodesk.AutoCADM.InteropReverse.Ribbon.AmRibbonServices* _this)
    {
        return (Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab.IAmStructureEditRibbonContextualTab*)ammgdGetAmStructureEditRibbonContextualTab();
    }

    /// <summary>
    /// Casts the pointer from ammgdGetAmValEditorServices to the value-editor services interface,
    /// unchecked.
    /// </summary>
    unsafe public static Autodesk.AutoCADM.InteropReverse.ValEditor.IValEditorServices* ammgdGetValEditorServices()
    {
        return (Autodesk.AutoCADM.InteropReverse.ValEditor.IValEditorServices*)ammgdGetAmValEditorServices();
    }

    /// <summary>
    /// Ignores _this. Visibility is read from the static ValEditorPalette.
    /// </summary>
    unsafe public static bool getValEditorPaletteVisibility(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this)
    {
        return Autodesk.AutoCADM.ValEditor.ValEditorPalette.GetValEditorPaletteVisibility();
    }

    /// <summary>
    /// Returns the static palette's show-on-edit setting unchanged.
    /// </summary>
    unsafe public static bool getValEditorPaletteVisOnEdit(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this)
    {
        return Autodesk.AutoCADM.ValEditor.ValEditorPalette.GetValEditorPaletteVisOnEdit();
    }

    /// <summary>
    /// fileName is a raw null-terminated UTF-16 pointer rather than an ATL string, so it is
    /// converted directly with PtrToStringUni. The save result is returned unchanged.
    /// </summary>
    unsafe public static bool saveToValFile(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this, char* fileName)
    {
        return Autodesk.AutoCADM.ValEditor.ValEditorPalette.SaveToValFile(Marshal.PtrToStringUni((IntPtr)fileName));
    }

    /// <summary>
    /// Returns the static update result unchanged. No file name is passed in.
    /// </summary>
    unsafe public static bool UpdateValFile(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this)
    {
        return Autodesk.AutoCADM.ValEditor.ValEditorPalette.UpdateValFile();
    }

    /// <summary>
    /// Returns the result of SaveUIInfo unchanged. _this is not read.
    /// </summary>
    unsafe public static bool saveUIInfo(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this)
    {
        return Autodesk.AutoCADM.ValEditor.ValEditorPalette.SaveUIInfo();
    }

    /// <summary>
    /// Forwards to the static UpdateParameterInfo, which returns nothing.
    /// </summary>
    unsafe public static void updateParameterInfo(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this)
    {
        Autodesk.AutoCADM.ValEditor.ValEditorPalette.UpdateParameterInfo();
    }

    /// <summary>
    /// Forwards to the static RefreshGrid. _this is not read.
    /// </summary>
    unsafe public static void refreshGrid(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this)
    {
        Autodesk.AutoCADM.ValEditor.ValEditorPalette.RefreshGrid();
    }

    /// <summary>
    /// Forwards to the static ValEditorPalette.Reset. _this is not read.
    /// </summary>
    unsafe public static void reset(Autodesk.AutoCADM.InteropReverse.ValEditor.ValEditorServices* _this)
    {
        Autodesk.AutoCADM.ValEditor.ValEditorPalette.Reset();
    }
}
