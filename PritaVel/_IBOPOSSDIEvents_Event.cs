/*
 * The eight COM events of _IBOPOSSDIEvents, exposed as .NET events. ComEventInterface routes every
 * subscribe and unsubscribe to _IBOPOSSDIEvents_EventProvider, which hooks handlers to the
 * object's connection point. The interface is hidden from the type library and invisible to COM,
 * so only .NET callers see it.
 */
namespace PritaVel {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IBOPOSSDIEvents), typeof(_IBOPOSSDIEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IBOPOSSDIEvents_Event {
        
        event _IBOPOSSDIEvents_OnLocalModeEventHandler OnLocalMode;
        
        event _IBOPOSSDIEvents_OnDisplayTextEventHandler OnDisplayText;
        
        event _IBOPOSSDIEvents_OnStatusEventHandler OnStatus;
        
        event _IBOPOSSDIEvents_OnPrinterTextEventHandler OnPrinterText;
        
        event _IBOPOSSDIEvents_OnErrorEventHandler OnError;
        
        event _IBOPOSSDIEvents_OnStatus2EventHandler OnStatus2;
        
        event _IBOPOSSDIEvents_OnLocalMode2EventHandler OnLocalMode2;
        
        event _IBOPOSSDIEvents_OnRecvB2BEventHandler OnRecvB2B;
    }
}
