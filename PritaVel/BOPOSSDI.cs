/*
 * COM interface joining IBOPOSSDI's members with its events; CoClass lets new BOPOSSDI() create a
 * BOPOSSDIClass.
 */
namespace PritaVel {
    
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("D472AD1D-8449-11D2-98D8-00105A47FA80")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(BOPOSSDIClass))]
    public interface BOPOSSDI : IBOPOSSDI, _IBOPOSSDIEvents_Event {
    }
}
