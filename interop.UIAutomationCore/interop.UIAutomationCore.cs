/*
 * Declares COM interop types for UI Automation that let managed code receive focus-change
 * notifications. A caller gets an IUIAutomation object, asks it for a cache request, and registers
 * an IUIAutomationFocusChangedEventHandler implementation. After that, the COM side calls
 * HandleFocusChangedEvent with the newly focused element. Every type carries TypeIdentifier, so
 * the runtime treats it as equivalent to any type with the same identity, whichever assembly
 * declares it.
 */
namespace interop.UIAutomationCore {
    /// <summary>
    /// Type equivalence is matched on the scope GUID and the name given here, so both must stay
    /// exactly as written for the type to match its counterparts.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("944DE083-8FB8-45CF-BCB7-C477ACB2F897", "interop.UIAutomationCore.AutomationElementMode")]
    public enum AutomationElementMode {
        
        AutomationElementMode_None = 0,
        
        AutomationElementMode_Full = 1,
    }
    
    /// <summary>
    /// Calls must come in this order: create a cache request, pass it with a handler to
    /// AddFocusChangedEventHandler, and later pass that same handler object to
    /// RemoveFocusChangedEventHandler to unregister it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("30CBE57D-D9D0-452A-AB13-7AC5AC4825EE")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IUIAutomation {
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        interop.UIAutomationCore.IUIAutomationCacheRequest CreateCacheRequest();
        
        void AddFocusChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] interop.UIAutomationCore.IUIAutomationCacheRequest cacheRequest, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] interop.UIAutomationCore.IUIAutomationFocusChangedEventHandler handler);
        
        void RemoveFocusChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] interop.UIAutomationCore.IUIAutomationFocusChangedEventHandler handler);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("B32A92B5-BC25-4078-9C08-D7EE95C48E03")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IUIAutomationCacheRequest {
    }
    
    [System.Runtime.InteropServices.GuidAttribute("D22108AA-8AC5-49A5-837B-37BBB3D7591E")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IUIAutomationElement {
    }
    
    /// <summary>
    /// Managed code implements this interface, and UI Automation calls HandleFocusChangedEvent with
    /// the focused element as sender.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C270F6B5-5C69-4290-9745-7A7F97169468")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeIdentifier()]
    public interface IUIAutomationFocusChangedEventHandler {
        
        void HandleFocusChangedEvent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] interop.UIAutomationCore.IUIAutomationElement sender);
    }

    /// <summary>
    /// Sequential layout with Pack=4 places the four 32-bit fields in declared order, 16 bytes in
    /// all, to match the native RECT layout.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    [System.Runtime.InteropServices.TypeIdentifier("944DE083-8FB8-45CF-BCB7-C477ACB2F897", "interop.UIAutomationCore.tagRECT")]
    public struct tagRECT {
        
        public int left;
        
        public int top;
        
        /// <summary>
        /// Right and bottom are edge coordinates, not sizes, so width is right minus left: left 10
        /// and right 110 give a width of 100.
        /// </summary>
        public int right;
        
        public int bottom;
    }
}
