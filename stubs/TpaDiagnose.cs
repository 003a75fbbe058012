// A plain stand-in for the TpaDiagnose ActiveX control, and for the part that COM and
// Windows' AxHost play when the control is created. It keeps what Workspace was handed.
namespace Interop.TpaDiagnoseLib
{
    using System.Reflection;
    using System.Windows.Forms;
    
    
    public class TpaDiagnose : _DTpaDiagnose
    {
        public int AddrModule;
        public string PathTpaIni;
        
        public void Workspace(int addrModule, string pathTpaIni)
        {
            AddrModule = addrModule;
            PathTpaIni = pathTpaIni;
        }
        
        /// <summary>
        ///Hands the control to the AxHost and attaches it, as the host does; connects no event sink.
        ///</summary>
        public static void Attach(AxHost host, object control)
        {
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(AxHost).GetField("instance", flags).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", flags).Invoke(host, null);
        }
    }
}
