/*
 * Wraps a COM control, identified by a fixed class id, as a Windows Forms control so that a form
 * can host it, set its properties, call its operations and receive its events. AxHost creates the
 * COM object. AttachInterfaces then stores the object's IBOPOSSDI interface in ocx, which is the
 * state that every property and operation reads. Until that step succeeds, each property and
 * operation throws InvalidActiveXStateException. Operations that take an optional operator id come
 * in pairs: the shorter form calls through reflection with Missing.Value in that slot, and the
 * longer form calls the interface directly. CreateSink connects an event multicaster to the
 * control's event interface, and the RaiseOn methods pass those events to the .NET events declared
 * here.
 */
namespace AxPritaVel
{
  using System;
  using System.Windows.Forms;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  
  
  /// <summary>
  /// DesignTimeVisible lets the designer show the control, and DefaultEvent makes a designer
  /// double-click wire up OnLocalMode. The Clsid attribute carries the same class id string that
  /// the constructor passes to AxHost, so the two strings match and should be changed together.
  /// </summary>
  [DesignTimeVisible(true)]
  [DefaultEvent("OnLocalMode")]
  [AxHost.Clsid("{d472ad1e-8449-11d2-98d8-00105a47fa80}")]
  public class AxBOPOSSDI : AxHost
  {
    /// <summary>
    /// Typed COM interface of the hosted control. It is null until AttachInterfaces casts GetOcx()
    /// successfully, and every guard below compares it with null before forwarding a call.
    /// </summary>
    private PritaVel.IBOPOSSDI ocx = null;

    /// <summary>
    /// AxHost creates the COM object from this class id later, not in this constructor. Members
    /// called straight after construction therefore still see ocx as null and throw
    /// InvalidActiveXStateException.
    /// </summary>
    public AxBOPOSSDI() : 
      base("d472ad1e-8449-11d2-98d8-00105a47fa80")
    {
    }

    /// <summary>
    /// Hidden stops the designer from writing this value into the form's InitializeComponent code,
    /// so the value lives only in the running COM object. DispId(1) must equal the dispatch id of
    /// CommPort on the COM interface.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1)]
    public virtual short CommPort
    {
      get
      {
        // Guard shared by every accessor: when no interface is attached, the getter throws
        // InvalidActiveXStateException tagged PropertyGet rather than letting a
        // NullReferenceException escape.
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CommPort", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.CommPort;
      }
      set
      {
        if ((this.ocx == null))
        {
          // The setter reports PropertySet, so the exception shows whether a read or a write was
          // attempted on the unattached control.
          throw new AxHost.InvalidActiveXStateException("CommPort", AxHost.ActiveXInvokeKind.PropertySet);
        }
        // The value is a 16-bit short, so callers holding an int must cast it, and only values
        // from -32768 to 32767 can be passed.
        this.ocx.CommPort = value;
      }
    }

    /// <summary>
    /// No setter is declared, so CommSettings can only be read through this wrapper, and any
    /// assignment to it fails to compile.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    public virtual string CommSettings
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CommSettings", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.CommSettings;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(3)]
    public virtual string DisplayText
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("DisplayText", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.DisplayText;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4)]
    public virtual string PrintText
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("PrintText", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.PrintText;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(5)]
    public virtual string Timestamp
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Timestamp", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Timestamp;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(6)]
    public virtual string CardData
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CardData", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.CardData;
      }
    }

    /// <summary>
    /// Read-write string, so its getter and setter each have their own guard with the matching
    /// invoke kind.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(7)]
    public virtual string LoyaltyInfo
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("LoyaltyInfo", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.LoyaltyInfo;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("LoyaltyInfo", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.LoyaltyInfo = value;
      }
    }

    /// <summary>
    /// Browsable(false) hides this write-only property from the property grid. It has only a
    /// setter, so a value can be assigned but never read back through the wrapper.
    /// </summary>
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(8)]
    public virtual string ManualCardData
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ManualCardData", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ManualCardData = value;
      }
    }

    /// <summary>
    /// Returned as an int straight from the COM object; the wrapper neither interprets nor caches
    /// the value.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(9)]
    public virtual int LastError
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("LastError", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.LastError;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(10)]
    public virtual int LocalMode
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("LocalMode", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.LocalMode;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(11)]
    public virtual int Active
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Active;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(12)]
    public virtual string Version
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Version;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(13)]
    public virtual string VendorInfo
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("VendorInfo", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.VendorInfo;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("VendorInfo", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.VendorInfo = value;
      }
    }

    /// <summary>
    /// The DispId values are not contiguous (13 here follows 12, then 23). Each attribute must
    /// match the dispatch id that the COM interface assigns, not the member's position in this
    /// class.
    /// </summary>
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(23)]
    public virtual string ExpiryDate
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ExpiryDate", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ExpiryDate = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(28)]
    public virtual string PrintLine
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("PrintLine", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.PrintLine;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(29)]
    public virtual string AuthorisationOutput
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("AuthorisationOutput", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.AuthorisationOutput;
      }
    }

    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(30)]
    public virtual string AuthorisationInput
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("AuthorisationInput", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.AuthorisationInput = value;
      }
    }

    /// <summary>
    /// Write-only short, so callers must cast from int, and the wrapper adds no range check before
    /// forwarding.
    /// </summary>
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(31)]
    public virtual short PrinterWidth
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("PrinterWidth", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.PrinterWidth = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(32)]
    public virtual short PrintSignature
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("PrintSignature", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.PrintSignature;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(33)]
    public virtual int VerificationMethod
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("VerificationMethod", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.VerificationMethod;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(34)]
    public virtual int BackupSolution
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("BackupSolution", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.BackupSolution;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(35)]
    public virtual int LocalModeResult
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("LocalModeResult", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.LocalModeResult;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(36)]
    public virtual int LocalModeIssuer
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("LocalModeIssuer", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.LocalModeIssuer;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(37)]
    public virtual string SessionNumber
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SessionNumber", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.SessionNumber;
      }
    }

    /// <summary>
    /// Read-write string on the COM object, separate from the operID object argument that the
    /// two-argument operations take.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(41)]
    public virtual string OperID
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("OperID", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.OperID;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("OperID", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.OperID = value;
      }
    }

    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(42)]
    public virtual short MaxPrintSize
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("MaxPrintSize", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.MaxPrintSize = value;
      }
    }

    /// <summary>
    /// Read-only string, unlike the write-only SendDataResponse short below; the two are
    /// independent members.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(43)]
    public virtual string SendData
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SendData", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.SendData;
      }
    }

    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(44)]
    public virtual short CountryCode
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CountryCode", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.CountryCode = value;
      }
    }

    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(45)]
    public virtual short SendDataResponse
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SendDataResponse", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.SendDataResponse = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(46)]
    public virtual short SystemStatus
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("SystemStatus", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.SystemStatus;
      }
    }

    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(47)]
    public virtual short DisableBoposDialog
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("DisableBoposDialog", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.DisableBoposDialog = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(48)]
    public virtual short CardStatus
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CardStatus", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.CardStatus;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(49)]
    public virtual short LastStatus
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("LastStatus", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.LastStatus;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(50)]
    public virtual short CardReadStatus
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CardReadStatus", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.CardReadStatus;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(51)]
    public virtual string PinKeys
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("PinKeys", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.PinKeys;
      }
    }

    /// <summary>
    /// Write-only, so once assigned the value cannot be read back through this wrapper.
    /// </summary>
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(52)]
    public virtual string CVC
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CVC", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.CVC = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(55)]
    public virtual string TerminalID
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TerminalID", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TerminalID;
      }
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TerminalID", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.TerminalID = value;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(56)]
    public virtual string Term_sw_version
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("Term_sw_version", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Term_sw_version;
      }
    }

    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(57)]
    public virtual short ECR_Cutter
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("ECR_Cutter", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.ECR_Cutter = value;
      }
    }

    /// <summary>
    /// Control already defines Site (an ISite), so this string-valued member is exposed as CtlSite
    /// while still reading the interface's Site member.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(58)]
    public virtual string CtlSite
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("CtlSite", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.Site;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(61)]
    public virtual string StanAuth
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("StanAuth", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.StanAuth;
      }
    }

    /// <summary>
    /// Read-only int that is passed through unchanged, with no unit conversion applied.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(62)]
    public virtual int TotalAmount
    {
      get
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("TotalAmount", AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.TotalAmount;
      }
    }

    /// <summary>
    /// Write-only string, forwarded as given without any path check or normalisation.
    /// </summary>
    [BrowsableAttribute(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(64)]
    public virtual string FilePath
    {
      set
      {
        if ((this.ocx == null))
        {
          throw new AxHost.InvalidActiveXStateException("FilePath", AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.FilePath = value;
      }
    }

    /// <summary>
    /// These events carry only plain EventArgs. OnStatus and OnLocalMode below use their own
    /// delegate types instead.
    /// </summary>
    public event System.EventHandler OnRecvB2B;

    public event System.EventHandler OnLocalMode2;

    public event System.EventHandler OnStatus2;

    public event System.EventHandler OnError;

    public event System.EventHandler OnPrinterText;

    /// <summary>
    /// Typed delegate, so subscribers receive an _IBOPOSSDIEvents_OnStatusEvent argument rather
    /// than plain EventArgs.
    /// </summary>
    public event AxPritaVel._IBOPOSSDIEvents_OnStatusEventHandler OnStatus;

    public event System.EventHandler OnDisplayText;

    public event AxPritaVel._IBOPOSSDIEvents_OnLocalModeEventHandler OnLocalMode;

    /// <summary>
    /// Calls the interface directly, with no optional arguments, and returns the COM method's int
    /// result unchanged.
    /// </summary>
    public virtual int InternalCardText(string szText, int timeLimit)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("InternalCardText", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.InternalCardText(szText, timeLimit);
    }

    /// <summary>
    /// len is passed by ref, so any value the COM method writes to it is visible to the caller
    /// after the call. buffer is passed as object.
    /// </summary>
    public virtual int RecvB2B(object buffer, ref int len)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("RecvB2B", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.RecvB2B(buffer, ref len);
    }

    /// <summary>
    /// Same shape as RecvB2B: the count goes in by ref, and whatever the COM method leaves in it
    /// comes back to the caller.
    /// </summary>
    public virtual int SendB2B(object buffer, ref int len)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("SendB2B", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.SendB2B(buffer, ref len);
    }

    /// <summary>
    /// This overload takes no operID. Instead of calling ocx.Deposit, it invokes the interface
    /// method through reflection, so the optional second parameter can carry Missing.Value, which
    /// COM interop treats as an omitted argument.
    /// </summary>
    public virtual int Deposit(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Deposit", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      // Missing.Value marks operID as not supplied; passing null here would send an actual
      // argument instead.
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      // GetMethod looks the member up by name alone, so the lookup needs exactly one IBOPOSSDI
      // member named Deposit. A second member with that name would make it throw
      // AmbiguousMatchException.
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Deposit");
      // Invoke returns object, so the boxed result is unboxed to int. An exception from the COM
      // call arrives wrapped in TargetInvocationException, whereas the two-argument overload lets
      // it propagate directly.
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    /// <summary>
    /// Explicit operID path: it calls the interface method directly, and operID is typed object, so
    /// the caller chooses the value COM receives.
    /// </summary>
    public virtual int Deposit(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Deposit", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Deposit(amount, operID);
    }

    /// <summary>
    /// Same reflection pattern with a one-element array: the only parameter is the optional operID,
    /// so Balance() passes just Missing.Value.
    /// </summary>
    public virtual int Balance()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Balance", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[1];
      paramsArray[0] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Balance");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int Balance(object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Balance", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Balance(operID);
    }

    /// <summary>
    /// Same shape as Deposit: amount goes at index 0 and the omitted operID at index 1. Example:
    /// BReturn(500) sends { 500, Missing.Value }.
    /// </summary>
    public virtual int BReturn(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("BReturn", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("BReturn");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int BReturn(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("BReturn", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.BReturn(amount, operID);
    }

    /// <summary>
    /// BClose and BOpen take no arguments and forward directly. They are separate interface members
    /// from Close and Open further down.
    /// </summary>
    public virtual int BClose()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("BClose", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.BClose();
    }

    public virtual int BOpen()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("BOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.BOpen();
    }

    /// <summary>
    /// Control already has a bool Capture property, so this operation is exposed as CtlCapture. The
    /// reflection lookup below still uses the interface's own member name.
    /// </summary>
    public virtual int CtlCapture(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("CtlCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      // The string here must be the interface member's name, "Capture". A name with no matching
      // member makes GetMethod return null, and the next line would then fail with
      // NullReferenceException.
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Capture");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int CtlCapture(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("CtlCapture", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      // Direct call to the interface's Capture member, with operID passed as supplied.
      return this.ocx.Capture(amount, operID);
    }

    public virtual int AddTips(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("AddTips", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("AddTips");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int AddTips(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("AddTips", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.AddTips(amount, operID);
    }

    /// <summary>
    /// Only an optional operID parameter exists, so the array holds a single Missing.Value, as in
    /// Balance().
    /// </summary>
    public virtual int AuthorisationDelete()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("AuthorisationDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[1];
      paramsArray[0] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("AuthorisationDelete");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int AuthorisationDelete(object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("AuthorisationDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.AuthorisationDelete(operID);
    }

    /// <summary>
    /// Same two-slot pattern: the amount is boxed as an int at index 0 and the omitted operID goes
    /// at index 1.
    /// </summary>
    public virtual int Authorisation(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Authorisation", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Authorisation");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int Authorisation(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Authorisation", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Authorisation(amount, operID);
    }

    /// <summary>
    /// oP2 is boxed as a short in the array, matching this overload's parameter type, and the
    /// omitted operID fills index 1.
    /// </summary>
    public virtual int DeviceAttribute(short oP2)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("DeviceAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = oP2;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("DeviceAttribute");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int DeviceAttribute(short oP2, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("DeviceAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.DeviceAttribute(oP2, operID);
    }

    /// <summary>
    /// admcode is forwarded as given; the wrapper places no range or meaning on it.
    /// </summary>
    public virtual int Administration(int admcode)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Administration", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = admcode;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Administration");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int Administration(int admcode, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Administration", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Administration(admcode, operID);
    }

    /// <summary>
    /// Three-slot array: the two amounts are passed in order and Missing.Value fills the optional
    /// operID slot. Example: Cashback(1000, 1500) sends { 1000, 1500, Missing.Value } and returns
    /// the unboxed int result.
    /// </summary>
    public virtual int Cashback(int purchaseAmount, int totalAmount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Cashback", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[3];
      paramsArray[0] = purchaseAmount;
      paramsArray[1] = totalAmount;
      paramsArray[2] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Cashback");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    /// <summary>
    /// Argument order matches the COM method: purchaseAmount first, then totalAmount, then operID.
    /// </summary>
    public virtual int Cashback(int purchaseAmount, int totalAmount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Cashback", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Cashback(purchaseAmount, totalAmount, operID);
    }

    /// <summary>
    /// Same Missing.Value pattern as Deposit, looked up by the name "Withdraw".
    /// </summary>
    public virtual int Withdraw(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Withdraw", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Withdraw");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int Withdraw(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Withdraw", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Withdraw(amount, operID);
    }

    /// <summary>
    /// Same Missing.Value pattern. Both Reversal overloads return whatever int the COM method
    /// returns, unchanged.
    /// </summary>
    public virtual int Reversal(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Reversal", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Reversal");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int Reversal(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Reversal", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Reversal(amount, operID);
    }

    /// <summary>
    /// Return here is an ordinary method name. Its one-argument form invokes the interface's Return
    /// member by reflection.
    /// </summary>
    public virtual int Return(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Return", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Return");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int Return(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Return", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Return(amount, operID);
    }

    /// <summary>
    /// Example: Purchase(2500) builds { 2500, Missing.Value } and returns the COM result unboxed.
    /// The amount is passed through without scaling.
    /// </summary>
    public virtual int Purchase(int amount)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Purchase", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      object[] paramsArray = new object[2];
      paramsArray[0] = amount;
      paramsArray[1] = System.Reflection.Missing.Value;
      System.Type type = typeof(PritaVel.IBOPOSSDI);
      System.Reflection.MethodInfo methodInfo = type.GetMethod("Purchase");
      int returnValue = (int)methodInfo.Invoke(this.ocx, paramsArray);
      return returnValue;
    }

    public virtual int Purchase(int amount, object operID)
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Purchase", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Purchase(amount, operID);
    }

    /// <summary>
    /// Forwards only to the COM control's Close and returns its int result. It does not dispose or
    /// remove this AxHost.
    /// </summary>
    public virtual int Close()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Close();
    }

    /// <summary>
    /// Direct forward with no arguments; like every operation here, it throws if AttachInterfaces
    /// has not set ocx.
    /// </summary>
    public virtual int Open()
    {
      if ((this.ocx == null))
      {
        throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      return this.ocx.Open();
    }

    /// <summary>
    /// Sink object handed to the COM connection point; it is constructed with a reference to this
    /// wrapper.
    /// </summary>
    private AxBOPOSSDIEventMulticaster eventMulticaster;

    /// <summary>
    /// Handle for the connection made in CreateSink; DetachSink uses it to disconnect.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// AxHost calls this to hook up events. It connects the multicaster to the control's
    /// _IBOPOSSDIEvents connection point. Any failure is caught, which leaves the control callable
    /// but with its events not delivered.
    /// </summary>
    protected override void CreateSink()
    {
      try
      {
        this.eventMulticaster = new AxBOPOSSDIEventMulticaster(this);
        // Uses this.ocx, so it depends on AttachInterfaces having set ocx before this runs.
        this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PritaVel._IBOPOSSDIEvents));
      }
      catch (System.Exception )
      {
      }
    }

    /// <summary>
    /// AxHost calls this when the sink is torn down. Disconnecting the cookie stops the COM control
    /// from calling the multicaster, and any exception raised here is ignored.
    /// </summary>
    protected override void DetachSink()
    {
      try
      {
        this.cookie.Disconnect();
      }
      catch (System.Exception )
      {
      }
    }

    /// <summary>
    /// AxHost calls this once it holds the underlying COM object. GetOcx returns that object as
    /// object, and the cast asks COM for IBOPOSSDI. If the cast throws, the catch leaves ocx null,
    /// so every property and operation keeps throwing InvalidActiveXStateException.
    /// </summary>
    protected override void AttachInterfaces()
    {
      try
      {
        this.ocx = ((PritaVel.IBOPOSSDI)(this.GetOcx()));
      }
      catch (System.Exception )
      {
      }
    }

    /// <summary>
    /// Passes the sender and arguments it receives to OnRecvB2B subscribers. If there are no
    /// subscribers, the event is dropped.
    /// </summary>
    internal void RaiseOnOnRecvB2B(object sender, System.EventArgs e)
    {
      if ((this.OnRecvB2B != null))
      {
        this.OnRecvB2B(sender, e);
      }
    }

    /// <summary>
    /// Same forwarding for OnLocalMode2; nothing happens when no handler is attached.
    /// </summary>
    internal void RaiseOnOnLocalMode2(object sender, System.EventArgs e)
    {
      if ((this.OnLocalMode2 != null))
      {
        this.OnLocalMode2(sender, e);
      }
    }

    /// <summary>
    /// Same forwarding for OnStatus2, which is independent of the typed OnStatus event below.
    /// </summary>
    internal void RaiseOnOnStatus2(object sender, System.EventArgs e)
    {
      if ((this.OnStatus2 != null))
      {
        this.OnStatus2(sender, e);
      }
    }

    /// <summary>
    /// Same forwarding for OnError; this wrapper does not read LastError itself.
    /// </summary>
    internal void RaiseOnOnError(object sender, System.EventArgs e)
    {
      if ((this.OnError != null))
      {
        this.OnError(sender, e);
      }
    }

    /// <summary>
    /// Same forwarding for OnPrinterText, with plain EventArgs.
    /// </summary>
    internal void RaiseOnOnPrinterText(object sender, System.EventArgs e)
    {
      if ((this.OnPrinterText != null))
      {
        this.OnPrinterText(sender, e);
      }
    }

    /// <summary>
    /// Passes the typed OnStatus argument object through unchanged to subscribers.
    /// </summary>
    internal void RaiseOnOnStatus(object sender, AxPritaVel._IBOPOSSDIEvents_OnStatusEvent e)
    {
      if ((this.OnStatus != null))
      {
        this.OnStatus(sender, e);
      }
    }

    /// <summary>
    /// Same forwarding for OnDisplayText.
    /// </summary>
    internal void RaiseOnOnDisplayText(object sender, System.EventArgs e)
    {
      if ((this.OnDisplayText != null))
      {
        this.OnDisplayText(sender, e);
      }
    }

    /// <summary>
    /// Passes the typed OnLocalMode argument object through unchanged. This is also the event the
    /// designer wires up by default.
    /// </summary>
    internal void RaiseOnOnLocalMode(object sender, AxPritaVel._IBOPOSSDIEvents_OnLocalModeEvent e)
    {
      if ((this.OnLocalMode != null))
      {
        this.OnLocalMode(sender, e);
      }
    }
  }
}
