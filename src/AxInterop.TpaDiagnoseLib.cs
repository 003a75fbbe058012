/*
 * Hosts a COM ActiveX control, identified by its CLSID, as a Windows Forms control through AxHost.
 * AttachInterfaces casts the hosted object to _DTpaDiagnose and stores it in ocx, which Workspace
 * forwards calls to. CreateSink uses ocx to connect an event multicaster through a
 * connection-point cookie, and DetachSink disconnects that cookie. The multicaster only keeps a
 * reference to its parent control and declares no handlers of its own.
 */
namespace AxInterop.TpaDiagnoseLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Interop.TpaDiagnoseLib;
    
    
    /// <summary>
    ///TpaDiagnose Class
    ///</summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{c6aafcf4-468b-42e0-86bc-67d3ee9efc05}")]
    public class AxTpaDiagnose : AxHost
    {
        private _DTpaDiagnose ocx;
        private AxTpaDiagnoseEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;
        public AxTpaDiagnose() : 
                base("c6aafcf4-468b-42e0-86bc-67d3ee9efc05")
        {
        }
        
        /// <summary>
        ///Workspace Method
        ///</summary>
        public virtual void Workspace(int addrModule, System.String pathTpaIni)
        {
            // ocx stays null until AttachInterfaces succeeds, so a call made before that, or after
            // a failed cast, raises InvalidActiveXStateException rather than a
            // NullReferenceException.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Workspace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Workspace(addrModule, pathTpaIni);
        }
        
        protected override void CreateSink()
        {
            // Create the sink object used for event handling.
            try
            {
                this.eventMulticaster = new AxTpaDiagnoseEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DTpaDiagnoseEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is still null, and the exception raised here is
                // swallowed like any other.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((_DTpaDiagnose)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTpaDiagnoseEventMulticaster : _DTpaDiagnoseEvents
    {
        private AxTpaDiagnose parent;
        public AxTpaDiagnoseEventMulticaster(AxTpaDiagnose parent)
        {
            this.parent = parent;
        }
    }
}
