/*
 * Receives the callbacks of the PritaVel._IBOPOSSDIEvents interface and re-raises each one through
 * a matching RaiseOn method on an AxBOPOSSDI parent. Callbacks with parameters wrap their values
 * in the small argument classes defined here. Callbacks without parameters get a plain EventArgs.
 * The two delegates give handler signatures for the argument classes.
 */
namespace AxPritaVel {
    #region EventArgs classes
    /// <summary>
    /// Holds the status code of one OnStatus callback, copied unchanged into a public field.
    /// </summary>
    public class _IBOPOSSDIEvents_OnStatusEvent {
        
        public short status;

        public _IBOPOSSDIEvents_OnStatusEvent(short status)
        {
            this.status = status;
        }
    }

    /// <summary>
    /// Holds the two values of one OnLocalMode callback, both kept as the original short values.
    /// </summary>
    public class _IBOPOSSDIEvents_OnLocalModeEvent {
        
        public short result;

        public short issuerID;

        public _IBOPOSSDIEvents_OnLocalModeEvent(short result, short issuerID)
        {
            this.result = result;
            this.issuerID = issuerID;
        }
    }

    #endregion

    #region Event binding classes
    /// <summary>
    /// The parent must be non-null, because every callback dereferences it to raise its event.
    /// </summary>
    public class AxBOPOSSDIEventMulticaster : PritaVel._IBOPOSSDIEvents {
        
        private AxBOPOSSDI parent;

        public AxBOPOSSDIEventMulticaster(AxBOPOSSDI parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each parameterless callback makes a new EventArgs and passes the parent as sender, so
        /// handlers see the parent rather than this multicaster.
        /// </summary>
        public virtual void OnRecvB2B()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnRecvB2B(this.parent, e);
        }

        public virtual void OnLocalMode2()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnLocalMode2(this.parent, e);
        }

        public virtual void OnStatus2()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnStatus2(this.parent, e);
        }

        public virtual void OnError()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnError(this.parent, e);
        }

        public virtual void OnPrinterText()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnPrinterText(this.parent, e);
        }

        public virtual void OnStatus(short status)
        {
            _IBOPOSSDIEvents_OnStatusEvent e = new _IBOPOSSDIEvents_OnStatusEvent(status);
            this.parent.RaiseOnOnStatus(this.parent, e);
        }

        public virtual void OnDisplayText()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDisplayText(this.parent, e);
        }

        /// <summary>
        /// The arguments keep their order: result first, then issuerID.
        /// </summary>
        public virtual void OnLocalMode(short result, short issuerID)
        {
            _IBOPOSSDIEvents_OnLocalModeEvent e = new _IBOPOSSDIEvents_OnLocalModeEvent(result, issuerID);
            this.parent.RaiseOnOnLocalMode(this.parent, e);
        }
    }


    #endregion

    #region Delegates 

    /// <summary>
    /// The first argument is the sender, which the multicaster sets to the parent.
    /// </summary>
    public delegate void _IBOPOSSDIEvents_OnLocalModeEventHandler(object sender, 
        _IBOPOSSDIEvents_OnLocalModeEvent e);
    public delegate void _IBOPOSSDIEvents_OnStatusEventHandler(object sender, 
        _IBOPOSSDIEvents_OnStatusEvent e);
    #endregion

}
