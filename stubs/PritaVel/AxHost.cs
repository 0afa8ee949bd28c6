// Stand-in for System.Windows.Forms.AxHost: Mono's AxHost does no ActiveX hosting.
// Declared in namespace AxPritaVel, it is the AxHost that AxBOPOSSDI.cs binds to ahead of its
// using System.Windows.Forms. EndInit creates the control for its CLSID from the class in this
// assembly that carries that Guid (the BOPOS terminal stand-in, BOPOSSDIStandIn.cs).
namespace AxPritaVel
{
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  public class AxHost : Control, ISupportInitialize
  {
    private Guid clsid;
    private object instance;

    protected AxHost(string clsid)
    {
      this.clsid = new Guid(clsid);
    }

    public System.Windows.Forms.AxHost.State OcxState { get; set; }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
      foreach (Type type in typeof(AxHost).Assembly.GetTypes())
      {
        if (type.IsClass && type.GUID == clsid)
        {
          instance = Activator.CreateInstance(type);
        }
      }
      AttachInterfaces();
      CreateSink();
    }

    protected object GetOcx()
    {
      return instance;
    }

    protected virtual void AttachInterfaces()
    {
    }

    protected virtual void CreateSink()
    {
    }

    protected virtual void DetachSink()
    {
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        DetachSink();
      }
      base.Dispose(disposing);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ClsidAttribute : Attribute
    {
      public ClsidAttribute(string clsid)
      {
      }
    }

    public enum ActiveXInvokeKind
    {
      MethodInvoke,
      PropertyGet,
      PropertySet
    }

    public class InvalidActiveXStateException : Exception
    {
      public InvalidActiveXStateException(string name, ActiveXInvokeKind kind)
        : base("No ActiveX control behind " + name + " (" + kind + ")")
      {
      }
    }

    public class ConnectionPointCookie
    {
      private UCOMIConnectionPoint connectionPoint;
      private int cookie;

      public ConnectionPointCookie(object source, object sink, Type eventInterface)
      {
        Guid riid = eventInterface.GUID;
        ((UCOMIConnectionPointContainer)source).FindConnectionPoint(ref riid, out connectionPoint);
        connectionPoint.Advise(sink, out cookie);
      }

      public void Disconnect()
      {
        connectionPoint.Unadvise(cookie);
      }
    }
  }
}
