// Stand-in for the BBS payment terminal behind the PritaVel BOPOS ActiveX control (a device).
// AxHost.cs creates it for the control's CLSID. An amount transaction returns 0 at once; its
// events reach each advised _IBOPOSSDIEvents sink later, through the caller's message loop.
// Result 0 is approved; 1 is rejected (an amount of 0 or less, or a purchase part above the total).
// Administration(12592), the reconciliation, reports the approved transactions since the last one.
namespace PritaVel
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Threading;
  using System.Windows.Forms;

  [Guid("D472AD1E-8449-11D2-98D8-00105A47FA80")]
  public class BOPOSSDIStandIn : IBOPOSSDI, UCOMIConnectionPointContainer, UCOMIConnectionPoint
  {
    private const int Reconciliation = 12592;

    // The thread that created the control gets its events through this window's messages.
    private Control window = new Control();
    private Dictionary<int, _IBOPOSSDIEvents> sinks = new Dictionary<int, _IBOPOSSDIEvents>();
    private int nextCookie = 1;
    private int approvedCount;
    private int approvedSum;

    public BOPOSSDIStandIn()
    {
      window.CreateControl();
    }

    public short CommPort { get; set; }
    public string CommSettings { get; set; }
    public string DisplayText { get; set; }
    public string PrintText { get; set; }
    public string Timestamp { get; set; }
    public string CardData { get; set; }
    public string LoyaltyInfo { get; set; }
    public string ManualCardData { get; set; }
    public int LastError { get; set; }
    public int LocalMode { get; set; }
    public int Active { get; set; }
    public string Version { get; set; }
    public string VendorInfo { get; set; }
    public string ExpiryDate { get; set; }
    public string PrintLine { get; set; }
    public string AuthorisationOutput { get; set; }
    public string AuthorisationInput { get; set; }
    public short PrinterWidth { get; set; }
    public short PrintSignature { get; set; }
    public int VerificationMethod { get; set; }
    public int BackupSolution { get; set; }
    public int LocalModeResult { get; set; }
    public int LocalModeIssuer { get; set; }
    public string SessionNumber { get; set; }
    public string OperID { get; set; }
    public short MaxPrintSize { get; set; }
    public string SendData { get; set; }
    public short CountryCode { get; set; }
    public short SendDataResponse { get; set; }
    public short SystemStatus { get; set; }
    public short DisableBoposDialog { get; set; }
    public short CardStatus { get; set; }
    public short LastStatus { get; set; }
    public short CardReadStatus { get; set; }
    public string PinKeys { get; set; }
    public string CVC { get; set; }
    public string TerminalID { get; set; }
    public string Term_sw_version { get; set; }
    public short ECR_Cutter { get; set; }
    public string Site { get; set; }
    public string StanAuth { get; set; }
    public int TotalAmount { get; set; }
    public string FilePath { get; set; }

    public int Open()
    {
      return BOpen();
    }

    public int Close()
    {
      return BClose();
    }

    public int BOpen()
    {
      Active = 1;
      return 0;
    }

    public int BClose()
    {
      Active = 0;
      return 0;
    }

    public int Purchase(int Amount, object OperID)
    {
      return Transaction("KJØP", Amount, Amount, OperID);
    }

    public int Return(int Amount, object OperID)
    {
      return Transaction("RETUR", Amount, Amount, OperID);
    }

    public int Reversal(int Amount, object OperID)
    {
      return Transaction("ANNULLERING", Amount, Amount, OperID);
    }

    public int Withdraw(int Amount, object OperID)
    {
      return Transaction("UTTAK", Amount, Amount, OperID);
    }

    public int Cashback(int PurchaseAmount, int TotalAmount, object OperID)
    {
      return Transaction("KJØP MED UTTAK", PurchaseAmount, TotalAmount, OperID);
    }

    public int Authorisation(int Amount, object OperID)
    {
      return Transaction("AUTORISASJON", Amount, Amount, OperID);
    }

    public int AddTips(int Amount, object OperID)
    {
      return Transaction("TIPS", Amount, Amount, OperID);
    }

    public int Capture(int Amount, object OperID)
    {
      return Transaction("CAPTURE", Amount, Amount, OperID);
    }

    public int BReturn(int Amount, object OperID)
    {
      return Transaction("RETUR", Amount, Amount, OperID);
    }

    public int Deposit(int Amount, object OperID)
    {
      return Transaction("INNSKUDD", Amount, Amount, OperID);
    }

    public int Administration(int Admcode, object OperID)
    {
      if (Admcode != Reconciliation)
        return 1;
      string report = "AVSTEMMING\r\nANTALL: " + approvedCount + "\r\nSUM: " + approvedSum + "\r\n";
      approvedCount = 0;
      approvedSum = 0;
      Complete(new string[] { "AVSTEMMING", "AVSTEMMING FERDIG" }, report, 0);
      return 0;
    }

    public int DeviceAttribute(short OP2, object OperID)
    {
      return 0;
    }

    public int AuthorisationDelete(object OperID)
    {
      return 0;
    }

    public int Balance(object OperID)
    {
      return 0;
    }

    public int SendB2B(object buffer, ref int len)
    {
      return 0;
    }

    public int RecvB2B(object buffer, ref int len)
    {
      return 0;
    }

    public int InternalCardText(string szText, int timeLimit)
    {
      return 0;
    }

    private int Transaction(string kind, int purchaseAmount, int totalAmount, object operID)
    {
      int result = (totalAmount <= 0 || purchaseAmount > totalAmount) ? 1 : 0;
      string receipt = kind + "\r\n";
      if (purchaseAmount != totalAmount)
        receipt += "KJØP: " + purchaseAmount + "\r\nUTTAK: " + (totalAmount - purchaseAmount) + "\r\n";
      receipt += "BELØP: " + totalAmount + "\r\nOPERATØR: " + (operID as string ?? OperID) + "\r\n"
        + (result == 0 ? "GODKJENT" : "AVVIST") + "\r\n";
      if (result == 0)
      {
        approvedCount++;
        approvedSum += totalAmount;
      }
      Complete(new string[] { "BELØP: " + totalAmount, result == 0 ? "GODKJENT" : "AVVIST" }, receipt, result);
      return 0;
    }

    // Raises the events of a call once the caller is back in its message loop, a moment apart
    // as the terminal shows each text, then the receipt and the result.
    private void Complete(string[] display, string receipt, int result)
    {
      ThreadPool.QueueUserWorkItem(delegate
      {
        foreach (string text in display)
        {
          window.BeginInvoke((MethodInvoker)delegate
          {
            DisplayText = text;
            Raise(delegate(_IBOPOSSDIEvents sink) { sink.OnDisplayText(); });
          });
          Thread.Sleep(1000);
        }
        window.BeginInvoke((MethodInvoker)delegate
        {
          PrintText = receipt;
          Raise(delegate(_IBOPOSSDIEvents sink) { sink.OnPrinterText(); });
          LocalModeResult = result;
          LocalModeIssuer = 0;
          Raise(delegate(_IBOPOSSDIEvents sink) { sink.OnLocalMode((short)result, (short)LocalModeIssuer); });
          Raise(delegate(_IBOPOSSDIEvents sink) { sink.OnLocalMode2(); });
        });
      });
    }

    private void Raise(Action<_IBOPOSSDIEvents> call)
    {
      foreach (_IBOPOSSDIEvents sink in new List<_IBOPOSSDIEvents>(sinks.Values))
        call(sink);
    }

    /// <summary>
    /// COM's IConnectionPointContainer.EnumConnectionPoints hands back an enumerator over the
    /// container's connection points, but this stub gives null. A caller must therefore reach the
    /// single events point through FindConnectionPoint.
    /// </summary>
    public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
    {
      ppEnum = null;
    }

    public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
    {
      if (riid != typeof(_IBOPOSSDIEvents).GUID)
        throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
      ppCP = this;
    }

    public void GetConnectionInterface(out Guid pIID)
    {
      pIID = typeof(_IBOPOSSDIEvents).GUID;
    }

    public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
    {
      ppCPC = this;
    }

    /// <summary>
    /// In COM, Advise asks the sink for the event interface and reports a mismatch as a failure
    /// result. Here the direct cast throws InvalidCastException for a sink that does not implement
    /// _IBOPOSSDIEvents.
    /// </summary>
    public void Advise(object pUnkSink, out int pdwCookie)
    {
      pdwCookie = nextCookie++;
      sinks.Add(pdwCookie, (_IBOPOSSDIEvents)pUnkSink);
    }

    /// <summary>
    /// COM's Unadvise fails for a cookie that names no connection. This stub ignores an unknown or
    /// already removed cookie, because Dictionary.Remove just returns false.
    /// </summary>
    public void Unadvise(int dwCookie)
    {
      sinks.Remove(dwCookie);
    }

    public void EnumConnections(out UCOMIEnumConnections ppEnum)
    {
      ppEnum = null;
    }
  }
}
