/*
 * Connects .NET handlers to the COM object's event connection point and disconnects them. Each
 * event of _IBOPOSSDIEvents_Event is implemented explicitly and forwards to the matching add_ or
 * remove_ method. The finalizer undoes the advises through ReleaseConnectionPoint.
 */
namespace PritaVel {
    internal sealed partial class _IBOPOSSDIEvents_EventProvider {
        /// <summary>
        /// These are explicit implementations, so the events are reached only through
        /// _IBOPOSSDIEvents_Event, the interface the ComEventInterface routing calls.
        /// </summary>
        event _IBOPOSSDIEvents_OnRecvB2BEventHandler _IBOPOSSDIEvents_Event.OnRecvB2B {
            add { add_OnRecvB2B(value); }
            remove { remove_OnRecvB2B(value); }
        }
        event _IBOPOSSDIEvents_OnLocalMode2EventHandler _IBOPOSSDIEvents_Event.OnLocalMode2 {
            add { add_OnLocalMode2(value); }
            remove { remove_OnLocalMode2(value); }
        }
        event _IBOPOSSDIEvents_OnStatus2EventHandler _IBOPOSSDIEvents_Event.OnStatus2 {
            add { add_OnStatus2(value); }
            remove { remove_OnStatus2(value); }
        }
        event _IBOPOSSDIEvents_OnErrorEventHandler _IBOPOSSDIEvents_Event.OnError {
            add { add_OnError(value); }
            remove { remove_OnError(value); }
        }
        event _IBOPOSSDIEvents_OnPrinterTextEventHandler _IBOPOSSDIEvents_Event.OnPrinterText {
            add { add_OnPrinterText(value); }
            remove { remove_OnPrinterText(value); }
        }
        event _IBOPOSSDIEvents_OnStatusEventHandler _IBOPOSSDIEvents_Event.OnStatus {
            add { add_OnStatus(value); }
            remove { remove_OnStatus(value); }
        }
        event _IBOPOSSDIEvents_OnDisplayTextEventHandler _IBOPOSSDIEvents_Event.OnDisplayText {
            add { add_OnDisplayText(value); }
            remove { remove_OnDisplayText(value); }
        }
        event _IBOPOSSDIEvents_OnLocalModeEventHandler _IBOPOSSDIEvents_Event.OnLocalMode {
            add { add_OnLocalMode(value); }
            remove { remove_OnLocalMode(value); }
        }
        /// <summary>
        /// Runs on the finalizer thread once the provider is unreachable, so handlers still advised
        /// at that point are unadvised here.
        /// </summary>
        ~_IBOPOSSDIEvents_EventProvider() {
            ReleaseConnectionPoint();
        }
        private void ReleaseConnectionPoint() {
            // Keeps the sink list and connection point from being torn down while other code holds
            // the same lock.
            lock(this) {
                if(m_ConnectionPoint != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // A do-while runs its body before testing, so this check keeps an empty list
                    // from indexing element 0.
                    if(0<count) {
                        do {
                            _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            index++;
                        } while(index<count);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Nulling both fields makes a second call skip everything, because the
                    // connection point test then fails.
                    m_ConnectionPoint=null;
                    m_aEventSinkHelpers=null;
                }
            }
        }
    }
}
