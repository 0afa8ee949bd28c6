/*
 * Declares the managed view of a COM interface so .NET code can read and set a COM object's
 * properties and call its methods. No member has a managed body: the CLR forwards each call to the
 * COM object that was cast to this type, either through the vtable or through IDispatch using the
 * DispId on the member. Properties are read-only, write-only or read-write according to which
 * accessors are declared. All 21 methods return an int, and most of them take an optional OperID
 * passed as a VARIANT, usually after an int or short argument. Member order and DispIds together
 * form the contract with the COM server, so neither may change.
 */
namespace PritaVel {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus the GUID makes the CLR use that GUID as the IID when a COM object is cast to
    /// this type, so it must match the server's interface exactly. No InterfaceType attribute is
    /// given, so the CLR treats the interface as dual, and calls may use either the vtable or the
    /// DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("D472AD1D-8449-11D2-98D8-00105A47FA80")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IBOPOSSDI {
        
        /// <summary>
        /// Read-write short exposed under DispId 1. For a dual interface, declaration order fixes
        /// vtable slots, so inserting, removing or moving any member shifts every later slot and
        /// breaks early-bound calls even if the DispIds stay the same.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        short CommPort {
            // The runtime supplies this accessor's body, and calling it crosses into the COM
            // object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only, because no setter is declared. The COM side returns a BSTR, which the default
        /// interop marshaling turns into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string CommSettings {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string whose content comes entirely from the COM object. Nothing in this
        /// interface caches it, so every read is a fresh call across the COM boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string DisplayText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string PrintText {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string Timestamp {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string, like PrintText and Timestamp above. Each read issues its own COM call
        /// under DispId 6.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string CardData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-write string. Setting it and then reading it back are two separate COM calls, and
        /// this interface does not promise that the two values match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string LoyaltyInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Write-only, because only a setter is declared. C# can assign the value, but any attempt
        /// to read it fails to compile. ExpiryDate, AuthorisationInput, PrinterWidth, MaxPrintSize,
        /// CountryCode, CVC and FilePath follow the same rule.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string ManualCardData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only int. Its values are set by the COM server, and no code here interprets them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int LastError {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only int under DispId 10. Its name matches the LocalModeResult and LocalModeIssuer
        /// properties and the OnLocalMode event, but this declaration does not tie them together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int LocalMode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int Active {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string Version {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string VendorInfo {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments. PreserveSig is not set, so a failing HRESULT from the COM call
        /// surfaces as an exception, and the int seen here is the method's return value rather than
        /// the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int Open();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int Close();
        
        /// <summary>
        /// Amount is a 32-bit int, so nothing above 2147483647 can be passed. OperID is marshalled
        /// as a VARIANT, so any value the marshaler can turn into one fits; a string, for example,
        /// becomes a VT_BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int Purchase(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Has the same parameter shape as Purchase. Only the method's DispId and vtable slot tell
        /// the two apart on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int Return(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Has the same Amount and optional OperID shape, sent under DispId 18.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int Reversal(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int Withdraw(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Takes two separate ints. Nothing in this interface checks how PurchaseAmount relates to
        /// TotalAmount, so any rule between them is left to the COM server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int Cashback(
                        [System.Runtime.InteropServices.In()] int PurchaseAmount, 
                        [System.Runtime.InteropServices.In()] int TotalAmount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Admcode is a plain int. This interface defines none of its values, so callers must pass
        /// codes the COM server accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int Administration(
                        [System.Runtime.InteropServices.In()] int Admcode, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// The first argument here is a short, not an int, unlike the other amount-style methods.
        /// An int variable therefore needs an explicit cast, and values outside -32768 to 32767
        /// cannot be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int DeviceAttribute(
                        [System.Runtime.InteropServices.In()] short OP2, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Write-only string. DispIds in this interface run from 1 to 64 in declaration order with
        /// properties and methods mixed, so the numbering does not group members by kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        string ExpiryDate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Amount and the optional OperID, sent under DispId 24.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int Authorisation(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Takes only the optional OperID, so C# callers may call it with no arguments at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int AuthorisationDelete(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Same shape as Capture below: one int amount and an optional OperID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int AddTips(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int Capture(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Read-only string, separate from the PrintText property at DispId 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        string PrintLine {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only. It pairs by name with the write-only AuthorisationInput below, but the two
        /// are independent members, and nothing here links a value written to one with a value read
        /// from the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        string AuthorisationOutput {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        string AuthorisationInput {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Write-only short. The value goes to the COM object as given, with no range check on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        short PrinterWidth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only short. The name reads like a flag, but the type allows any short value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        short PrintSignature {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only int; this interface gives no meaning to its values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int VerificationMethod {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int BackupSolution {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        int LocalModeResult {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        int LocalModeIssuer {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string; each read is a separate COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        string SessionNumber {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same shape as Open, with its own DispId. Calling BOpen does not call Open through this
        /// interface, or the other way round.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        int BOpen();
        
        /// <summary>
        /// Same shape as Close, under DispId 39.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int BClose();
        
        /// <summary>
        /// Same signature as Return, but dispatched as a different member with DispId 40.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int BReturn(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Read-write string that shares its name with the optional OperID parameter of many
        /// methods. This interface does not link the two, so setting the property does not supply
        /// that argument when it is omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        string OperID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Write-only short; the COM server alone decides what to do with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        short MaxPrintSize {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only string. SendDataResponse below is a write-only short, so the two members
        /// differ in both type and direction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        string SendData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        short CountryCode {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        short SendDataResponse {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only short. CardStatus, LastStatus and CardReadStatus below are also read-only
        /// shorts whose values are defined only by the COM server.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        short SystemStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        short DisableBoposDialog {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        short CardStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        short LastStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        short CardReadStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        string PinKeys {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Write-only, so the value cannot be read back through this interface once it is set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        string CVC {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Like AuthorisationDelete, it takes only the optional OperID and may be called with no
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        int Balance(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);

        /// <summary>
        /// Amount and the optional OperID, sent under DispId 54.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        int Deposit(
                        [System.Runtime.InteropServices.In()] int Amount, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object OperID);
        
        /// <summary>
        /// Read-write string under DispId 55.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        string TerminalID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only string; the name is used exactly as the COM server exposes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        string Term_sw_version {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Write-only short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        short ECR_Cutter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        string Site {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The buffer travels as a VARIANT, so the caller chooses its VARIANT type by the managed
        /// value it passes; a byte[] becomes a SAFEARRAY of bytes. len is passed by reference, so
        /// the COM object can read the caller's value and write a new one into the caller's
        /// variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        int SendB2B(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object buffer, 
                        ref int len);
        
        /// <summary>
        /// Has the same parameter list as SendB2B, with len again passed by reference so the COM
        /// object can update the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        int RecvB2B(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object buffer, 
                        ref int len);
        
        /// <summary>
        /// Read-only string; this interface gives no format for it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        string StanAuth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only int. It shares its name with Cashback's TotalAmount parameter, but reading it
        /// has no link to any argument passed there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        int TotalAmount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// szText is the only string parameter in the interface and is marshalled explicitly as a
        /// BSTR, which is also the default for strings on COM interfaces. This declaration fixes no
        /// unit for timeLimit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        int InternalCardText(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szText, 
                        [System.Runtime.InteropServices.In()] int timeLimit);
        
        /// <summary>
        /// Write-only string under DispId 64, the highest DispId in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        string FilePath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
