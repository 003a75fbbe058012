namespace AxInterop.TpaDiagnoseLib.Tests
{
    using System.Windows.Forms;
    using Xunit;
    
    
    public class AxTpaDiagnoseTests
    {
        [Fact]
        public void WorkspaceThrowsUntilTheControlIsCreated()
        {
            var ax = new AxTpaDiagnose();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Workspace(3, "a.ini"));
        }
    }
}
