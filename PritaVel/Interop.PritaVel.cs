/*
 * Connects .NET code to a COM component. BOPOSSDIClass exposes the component's properties and
 * methods by dispatch ID. The event provider turns .NET handler subscriptions into COM
 * connection-point advisories. Adding a handler lazily looks up the connection point, creates a
 * fresh sink, advises it to get a cookie, stores the handler in one delegate slot of that sink and
 * keeps the sink in a shared list. Removing a handler finds the first sink holding an equal
 * delegate, unadvises it by its cookie, and releases the connection point once the list empties,
 * so the next add starts from scratch.
 */
namespace PritaVel {
    /// <summary>
    /// With no class interface, COM reaches the sink only through the _IBOPOSSDIEvents interface it
    /// implements, which is the interface the connection point calls when the source raises an
    /// event.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IBOPOSSDIEvents_SinkHelper : _IBOPOSSDIEvents {
        /// <summary>
        /// There is a slot for every event, but each add method on the provider fills just one slot
        /// in a new sink. The other slots stay null, so a sink advised for one event does nothing
        /// when the source calls it for another.
        /// </summary>
        public _IBOPOSSDIEvents_OnRecvB2BEventHandler m_OnRecvB2BDelegate;
        public _IBOPOSSDIEvents_OnLocalMode2EventHandler m_OnLocalMode2Delegate;
        public _IBOPOSSDIEvents_OnStatus2EventHandler m_OnStatus2Delegate;
        public _IBOPOSSDIEvents_OnErrorEventHandler m_OnErrorDelegate;
        public _IBOPOSSDIEvents_OnPrinterTextEventHandler m_OnPrinterTextDelegate;
        public _IBOPOSSDIEvents_OnStatusEventHandler m_OnStatusDelegate;
        public _IBOPOSSDIEvents_OnDisplayTextEventHandler m_OnDisplayTextDelegate;
        public _IBOPOSSDIEvents_OnLocalModeEventHandler m_OnLocalModeDelegate;
        /// <summary>
        /// Cookie handed back by Advise for this sink. The remove methods pass it to Unadvise to
        /// detach exactly this sink. It stays 0 until Advise writes it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Entry point the COM source calls when it raises OnRecvB2B. It forwards only if this sink
        /// was created for that event; sinks created for other events fall through the null check
        /// and return.
        /// </summary>
        public void OnRecvB2B() {
            if (m_OnRecvB2BDelegate != null) {
                m_OnRecvB2BDelegate();
                return;
            }
        }
        /// <summary>
        /// Because every advised sink receives every event, this null check is what keeps an
        /// OnLocalMode2 call from reaching handlers registered for other events.
        /// </summary>
        public void OnLocalMode2() {
            if (m_OnLocalMode2Delegate != null) {
                m_OnLocalMode2Delegate();
                return;
            }
        }
        /// <summary>
        /// Forwards OnStatus2 with no arguments. If a handler was added twice, two sinks exist and
        /// both forward, so the handler runs twice per event.
        /// </summary>
        public void OnStatus2() {
            if (m_OnStatus2Delegate != null) {
                m_OnStatus2Delegate();
                return;
            }
        }
        /// <summary>
        /// Forwards OnError when this sink holds an error handler. Any exception the handler throws
        /// propagates back into the call made by the COM source.
        /// </summary>
        public void OnError() {
            if (m_OnErrorDelegate != null) {
                m_OnErrorDelegate();
                return;
            }
        }
        /// <summary>
        /// Forwards OnPrinterText. The event carries no data, so a handler has to read whatever it
        /// needs from the component's properties itself.
        /// </summary>
        public void OnPrinterText() {
            if (m_OnPrinterTextDelegate != null) {
                m_OnPrinterTextDelegate();
                return;
            }
        }
        /// <summary>
        /// Passes Status straight through unchanged. Example: with one sink for OnStatus and one
        /// for OnError, a raised OnStatus(5) makes the first sink call its handler with 5, while
        /// the second sees a null m_OnStatusDelegate and returns.
        /// </summary>
        public void OnStatus(short Status) {
            if (m_OnStatusDelegate != null) {
                m_OnStatusDelegate(Status);
                return;
            }
        }
        /// <summary>
        /// Forwards OnDisplayText only when this sink was advised for that event; otherwise the
        /// call is a no-op.
        /// </summary>
        public void OnDisplayText() {
            if (m_OnDisplayTextDelegate != null) {
                m_OnDisplayTextDelegate();
                return;
            }
        }
        /// <summary>
        /// The only forwarder with two arguments. Result and IssuerID reach the handler in the same
        /// order the source supplies them.
        /// </summary>
        public void OnLocalMode(short Result,short IssuerID) {
            if (m_OnLocalModeDelegate != null) {
                m_OnLocalModeDelegate(Result,IssuerID);
                return;
            }
        }
        /// <summary>
        /// Internal, so only this assembly creates sinks. The provider's add methods do so once per
        /// handler. Every slot starts null and the cookie starts at 0 until Advise assigns one.
        /// </summary>
        internal _IBOPOSSDIEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnRecvB2BDelegate = null;
            m_OnLocalMode2Delegate = null;
            m_OnStatus2Delegate = null;
            m_OnErrorDelegate = null;
            m_OnPrinterTextDelegate = null;
            m_OnStatusDelegate = null;
            m_OnDisplayTextDelegate = null;
            m_OnLocalModeDelegate = null;
        }
    }
    internal sealed partial class _IBOPOSSDIEvents_EventProvider : _IBOPOSSDIEvents_Event,System.IDisposable {
        /// <summary>
        /// Set by the constructor from the object it receives. Init queries it each time the
        /// connection point has to be looked up again.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per added handler, across all eight events. It is null until the first add runs
        /// Init, and it is set back to null when the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialised, or released after the last removal. Each add method
        /// checks this field to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty sink list. The
        /// add methods call it only while m_ConnectionPoint is null, so it runs on the first
        /// subscription and again after a full teardown.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint connectionPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes, and this array has 16. The
            // resulting identifier names the outgoing interface whose connection point is
            // requested.
            System.Guid eventsGuid = new System.Guid(new byte[] {31,173,114,212,73,132,210,17,152,216,0,16,90,71,250,128});
            // If this lookup throws, the two assignments below never run. The provider then stays
            // uninitialised and the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid,out connectionPoint);
            m_ConnectionPoint=connectionPoint;
            m_aEventSinkHelpers=new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes h to OnRecvB2B. Steps: ensure the connection point exists, create a dedicated
        /// sink, advise it, record the cookie and handler on the sink, then remember the sink for
        /// later removal.
        /// </summary>
        public void add_OnRecvB2B(_IBOPOSSDIEvents_OnRecvB2BEventHandler h) {
            // Locking the provider makes each add and remove, including the lazy Init and the
            // final teardown, run as one step with respect to the others, so the list and
            // connection point change together.
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                // A new sink per call, even for a handler already added. Adding the same handler
                // twice gives two sinks with two cookies, and the handler runs twice per event.
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the handler is stored, so an event raised in that gap reaches
                // a sink with a null slot and is dropped. If Advise throws, the sink is never
                // listed and nothing is stored.
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnRecvB2BDelegate=h;
                // The sink is listed only after it has a cookie, so every entry in the list can be
                // unadvised by the remove methods.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes h by scanning for the first sink whose OnRecvB2B slot equals h under
        /// delegate equality, meaning the same method and the same target object.
        /// </summary>
        public void remove_OnRecvB2B(_IBOPOSSDIEvents_OnRecvB2BEventHandler h) {
            lock(this) {
                // count is read before any RemoveAt. It serves as the loop bound and later tells
                // whether the sink being removed was the last one in the list.
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                // With an empty list the method does nothing, so removing a handler that was never
                // added has no effect.
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        // The null check skips sinks advised for other events, whose OnRecvB2B
                        // slot was never set.
                        if((sinkHelper.m_OnRecvB2BDelegate != null)&&sinkHelper.m_OnRecvB2BDelegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie stored at add time detaches exactly this sink from the
                            // connection point; other sinks stay advised.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with count 1, the list has just become empty, so the
                            // connection point is released. With count 2, one sink remains and the
                            // connection point is kept for it.
                            if(count<=1) {
                                // Drops this runtime callable wrapper's reference to the
                                // connection point once no sink needs it anymore.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                // Clearing both fields returns the provider to its uninitialised
                                // state, so the next add runs Init and looks the connection point
                                // up again.
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            // Only the first matching sink is removed. A handler added twice needs
                            // two remove calls.
                            break;
                        }
                        // The index moves on only when there is no match, because a match always
                        // leaves the loop through a break.
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Same subscription steps as add_OnRecvB2B, but the handler goes into
        /// m_OnLocalMode2Delegate, so this sink reacts only when the source raises OnLocalMode2.
        /// </summary>
        public void add_OnLocalMode2(_IBOPOSSDIEvents_OnLocalMode2EventHandler h) {
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnLocalMode2Delegate=h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Finds a sink advised for OnLocalMode2. Sinks created by the other add methods have a
        /// null m_OnLocalMode2Delegate and are passed over.
        /// </summary>
        public void remove_OnLocalMode2(_IBOPOSSDIEvents_OnLocalMode2EventHandler h) {
            lock(this) {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if((sinkHelper.m_OnLocalMode2Delegate != null)&&sinkHelper.m_OnLocalMode2Delegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The last-sink test counts sinks for every event, not just
                            // OnLocalMode2. Removing this handler tears down the connection point
                            // only if no handler for any event remains.
                            if(count<=1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            break;
                        }
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Registers an OnStatus2 handler on its own sink. A later event reaches it only after
        /// Advise has returned and the slot has been filled.
        /// </summary>
        public void add_OnStatus2(_IBOPOSSDIEvents_OnStatus2EventHandler h) {
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnStatus2Delegate=h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removing a handler that matches nothing leaves every sink advised and the connection
        /// point untouched.
        /// </summary>
        public void remove_OnStatus2(_IBOPOSSDIEvents_OnStatus2EventHandler h) {
            lock(this) {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if((sinkHelper.m_OnStatus2Delegate != null)&&sinkHelper.m_OnStatus2Delegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Because count was read before RemoveAt, a list that held a single
                            // OnStatus2 sink reaches this branch and is emptied and released.
                            if(count<=1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            break;
                        }
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Registers an OnError handler on its own sink. If Init or Advise throws, the exception
        /// leaves the lock and the sink is not kept.
        /// </summary>
        public void add_OnError(_IBOPOSSDIEvents_OnErrorEventHandler h) {
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnErrorDelegate=h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Matches handlers by Equals rather than by reference. A different delegate instance
        /// wrapping the same method and target still removes the sink.
        /// </summary>
        public void remove_OnError(_IBOPOSSDIEvents_OnErrorEventHandler h) {
            lock(this) {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if((sinkHelper.m_OnErrorDelegate != null)&&sinkHelper.m_OnErrorDelegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releasing here affects every event, because all sinks share the one
                            // connection point held in m_ConnectionPoint.
                            if(count<=1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            break;
                        }
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Subscribes an OnPrinterText handler. Several handlers for this event each get their own
        /// sink and their own cookie.
        /// </summary>
        public void add_OnPrinterText(_IBOPOSSDIEvents_OnPrinterTextEventHandler h) {
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnPrinterTextDelegate=h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unadvises only the first sink holding this OnPrinterText handler, leaving later
        /// duplicates in place.
        /// </summary>
        public void remove_OnPrinterText(_IBOPOSSDIEvents_OnPrinterTextEventHandler h) {
            lock(this) {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if((sinkHelper.m_OnPrinterTextDelegate != null)&&sinkHelper.m_OnPrinterTextDelegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A remaining sink for any other event keeps count above 1, so the
                            // connection point survives this removal.
                            if(count<=1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            break;
                        }
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Registers an OnStatus handler. Its sink forwards the short Status value it receives from
        /// the source.
        /// </summary>
        public void add_OnStatus(_IBOPOSSDIEvents_OnStatusEventHandler h) {
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnStatusDelegate=h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Takes the OnStatus sink out of both the list and the connection point, in that order,
        /// before deciding whether to tear down.
        /// </summary>
        public void remove_OnStatus(_IBOPOSSDIEvents_OnStatusEventHandler h) {
            lock(this) {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if((sinkHelper.m_OnStatusDelegate != null)&&sinkHelper.m_OnStatusDelegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with one OnStatus sink and one OnError sink listed,
                            // removing the OnError handler sees count 2 and keeps the connection
                            // point. Removing the OnStatus handler afterwards sees count 1 and
                            // releases it.
                            if(count<=1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            break;
                        }
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Registers an OnDisplayText handler on a new sink with its own cookie.
        /// </summary>
        public void add_OnDisplayText(_IBOPOSSDIEvents_OnDisplayTextEventHandler h) {
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnDisplayTextDelegate=h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Matches against m_OnDisplayTextDelegate only. An equal delegate stored in another slot
        /// of some sink does not count.
        /// </summary>
        public void remove_OnDisplayText(_IBOPOSSDIEvents_OnDisplayTextEventHandler h) {
            lock(this) {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if((sinkHelper.m_OnDisplayTextDelegate != null)&&sinkHelper.m_OnDisplayTextDelegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Emptying the list here forces the next subscription of any event
                            // through Init again.
                            if(count<=1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            break;
                        }
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Registers an OnLocalMode handler. Its sink passes Result and IssuerID through to it.
        /// </summary>
        public void add_OnLocalMode(_IBOPOSSDIEvents_OnLocalModeEventHandler h) {
            lock(this){
                if(m_ConnectionPoint == null)
                    Init();
                _IBOPOSSDIEvents_SinkHelper sinkHelper = new _IBOPOSSDIEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper,out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_OnLocalModeDelegate=h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Same scan as the other remove methods, keyed on the OnLocalMode slot.
        /// </summary>
        public void remove_OnLocalMode(_IBOPOSSDIEvents_OnLocalModeEventHandler h) {
            lock(this) {
                int count = m_aEventSinkHelpers.Count;
                int index = 0;
                if(0<count) {
                    do {
                        _IBOPOSSDIEvents_SinkHelper sinkHelper = ((_IBOPOSSDIEvents_SinkHelper) m_aEventSinkHelpers[index]);
                        if((sinkHelper.m_OnLocalModeDelegate != null)&&sinkHelper.m_OnLocalModeDelegate.Equals(h)) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // After the last sink goes, both fields are null until the next add
                            // runs Init.
                            if(count<=1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }
                            break;
                        }
                        index++;
                    } while(index<count);
                }              
            } 
        }
        /// <summary>
        /// Only stores the container; the cast throws InvalidCastException if cpc does not
        /// implement UCOMIConnectionPointContainer. No lookup happens here, since Init waits for
        /// the first add.
        /// </summary>
        public _IBOPOSSDIEvents_EventProvider(object cpc) {
            m_ConnectionPointContainer=((System.Runtime.InteropServices.UCOMIConnectionPointContainer) cpc);
        }
        /// <summary>
        /// Calls ReleaseConnectionPoint, then tells the garbage collector to skip this object's
        /// finalizer, because disposal has already done the cleanup.
        /// </summary>
        public void Dispose() {
            ReleaseConnectionPoint();
            System.GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// ComImport means the class has no managed implementation. Constructing it creates the COM
    /// object whose class identifier is given in the GuidAttribute below, and calls go to that
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("PritaVel._IBOPOSSDIEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("D472AD1E-8449-11D2-98D8-00105A47FA80")]
    public class BOPOSSDIClass : PritaVel.IBOPOSSDI,PritaVel.BOPOSSDI,PritaVel._IBOPOSSDIEvents_Event {
        /// <summary>
        /// Every extern member with InternalCall has its body supplied by the runtime, which routes
        /// the call to the COM object. The DispId gives the member's dispatch identifier on the COM
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern short CommPort {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        /// <summary>
        /// Read-only: there is no setter, so the value can only be fetched from the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern string CommSettings {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern string DisplayText {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern string PrintText {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern string Timestamp {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern string CardData {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern string LoyaltyInfo {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        /// <summary>
        /// Write-only: with no getter, a value written here cannot be read back through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern string ManualCardData {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern int LastError {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern int LocalMode {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern int Active {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern string Version {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern string VendorInfo {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        /// <summary>
        /// The int result comes straight from the component; this class attaches no meaning to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern int Open();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern int Close();
        /// <summary>
        /// OperID is marshalled as a VARIANT, because UnmanagedType.Struct on an object parameter
        /// means that. The Optional attribute lets callers leave it out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern int Purchase([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern int Return([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern int Reversal([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int Withdraw([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        /// <summary>
        /// The two amounts are both ints, so swapping PurchaseAmount and TotalAmount still
        /// compiles; the order here is the order the component receives them in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int Cashback([System.Runtime.InteropServices.In()] int PurchaseAmount,[System.Runtime.InteropServices.In()] int TotalAmount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern int Administration([System.Runtime.InteropServices.In()] int Admcode,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        /// <summary>
        /// Unlike the amount methods, the first argument here is a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int DeviceAttribute([System.Runtime.InteropServices.In()] short OP2,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern string ExpiryDate {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int Authorisation([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        /// <summary>
        /// Takes only the optional OperID, so it can be called with no arguments at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int AuthorisationDelete([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int AddTips([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern int Capture([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern string PrintLine {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern string AuthorisationOutput {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern string AuthorisationInput {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern short PrinterWidth {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern short PrintSignature {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern int VerificationMethod {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern int BackupSolution {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern int LocalModeResult {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern int LocalModeIssuer {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern string SessionNumber {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// BOpen and BClose take no arguments and return the component's int result as is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern int BOpen();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern int BClose();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int BReturn([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        /// <summary>
        /// Read-write string property, distinct from the OperID parameters the methods above
        /// accept.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern string OperID {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public virtual extern short MaxPrintSize {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern string SendData {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern short CountryCode {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern short SendDataResponse {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern short SystemStatus {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern short DisableBoposDialog {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern short CardStatus {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern short LastStatus {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern short CardReadStatus {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern string PinKeys {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern string CVC {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        /// <summary>
        /// Like AuthorisationDelete, takes only the optional OperID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern int Balance([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int Deposit([System.Runtime.InteropServices.In()] int Amount,[System.Runtime.InteropServices.In()][System.Runtime.InteropServices.Optional()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern string TerminalID {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern string Term_sw_version {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern short ECR_Cutter {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern string Site {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// buffer crosses as a VARIANT. len is passed by reference, so the component can write a
        /// new value back that the caller sees after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern int SendB2B([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object buffer,ref int len);
        /// <summary>
        /// Same signature as SendB2B: a VARIANT buffer plus a len that the call may update.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int RecvB2B([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object buffer,ref int len);
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern string StanAuth {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern int TotalAmount {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get;}
        /// <summary>
        /// szText is marshalled as a BSTR, and timeLimit as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern int InternalCardText([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szText,[System.Runtime.InteropServices.In()] int timeLimit);
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern string FilePath {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set;}
        /// <summary>
        /// The events are extern as well, so adding and removing handlers is done by the runtime
        /// rather than by managed code in this class.
        /// </summary>
        public virtual extern event _IBOPOSSDIEvents_OnLocalModeEventHandler OnLocalMode;
        public virtual extern event _IBOPOSSDIEvents_OnDisplayTextEventHandler OnDisplayText;
        public virtual extern event _IBOPOSSDIEvents_OnStatusEventHandler OnStatus;
        public virtual extern event _IBOPOSSDIEvents_OnPrinterTextEventHandler OnPrinterText;
        public virtual extern event _IBOPOSSDIEvents_OnErrorEventHandler OnError;
        public virtual extern event _IBOPOSSDIEvents_OnStatus2EventHandler OnStatus2;
        public virtual extern event _IBOPOSSDIEvents_OnLocalMode2EventHandler OnLocalMode2;
        public virtual extern event _IBOPOSSDIEvents_OnRecvB2BEventHandler OnRecvB2B;
    }
}
