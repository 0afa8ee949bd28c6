/*
 * Declares a dispatch-only COM event interface and one managed delegate per event, each with a
 * signature that matches its event. The COM side calls these members through IDispatch::Invoke by
 * DispId, so the DispIds and parameter lists are the contract. OnLocalMode and OnStatus carry
 * short arguments; the other six events take none.
 */
namespace PritaVel {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface with no vtable contract. Calls arrive
    /// keyed by the DispIds below, so renumbering a member would route that event to the wrong
    /// method or to none.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("D472AD1F-8449-11D2-98D8-00105A47FA80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IBOPOSSDIEvents {
        
        /// <summary>
        /// Result comes before IssuerID, and an implementation must keep that order because Invoke
        /// delivers arguments by position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnLocalMode(
                        [System.Runtime.InteropServices.In()] short Result, 
                        [System.Runtime.InteropServices.In()] short IssuerID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnDisplayText();
        
        /// <summary>
        /// Carries a single short status value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnStatus([System.Runtime.InteropServices.In()] short Status);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void OnPrinterText();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void OnError();
        
        /// <summary>
        /// Takes no arguments, unlike OnStatus. Any data a handler needs must come from somewhere
        /// other than this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void OnStatus2();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void OnLocalMode2();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void OnRecvB2B();
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of any type library exported from this
    /// assembly. Each delegate copies the parameter list of the event with the same name, so a
    /// handler of this type matches exactly what that event delivers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnStatusEventHandler([System.Runtime.InteropServices.In()] short Status);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnStatus2EventHandler();
    
    /// <summary>
    /// Keeps OnLocalMode's order, Result and then IssuerID, so a handler receives the two shorts in
    /// the positions the event sends them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnLocalModeEventHandler(
                    [System.Runtime.InteropServices.In()] short Result, 
                    [System.Runtime.InteropServices.In()] short IssuerID);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnLocalMode2EventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnPrinterTextEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnErrorEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnDisplayTextEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IBOPOSSDIEvents_OnRecvB2BEventHandler();
}
