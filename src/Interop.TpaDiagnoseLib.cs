namespace Interop.TpaDiagnoseLib
{
    
    
    /// <summary>
    ///Dispatch interface for TpaDiagnose Control
    ///</summary>
    public interface _DTpaDiagnose
    {
        void Workspace(int addrModule, string pathTpaIni);
    }
    
    /// <summary>
    ///Event interface for TpaDiagnose Control
    ///</summary>
    public interface _DTpaDiagnoseEvents
    {
    }
}
