/*
 * Checks that the wrapper's Workspace reaches a TpaDiagnose attached through AxHost's private
 * instance field, and throws InvalidActiveXStateException when nothing, or an object not
 * implementing _DTpaDiagnose, is attached.
 */
namespace AxInterop.TpaDiagnoseLib.Tests
{
    using System.Windows.Forms;
    using Interop.TpaDiagnoseLib;
    using Xunit;
    
    
    public class AxTpaDiagnoseTests
    {
        [Fact]
        public void WorkspaceForwardsToTheAttachedControl()
        {
            var ax = new AxTpaDiagnose();
            var control = new TpaDiagnose();
            TpaDiagnose.Attach(ax, control);
            ax.Workspace(3, "a.ini");
            Assert.Equal(3, control.AddrModule);
            Assert.Equal("a.ini", control.PathTpaIni);
        }
        
        [Fact]
        public void WorkspaceThrowsWithoutA_DTpaDiagnose()
        {
            var ax = new AxTpaDiagnose();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Workspace(3, "a.ini"));
            // A plain object passes Attach without error, yet the next call is still expected to
            // throw.
            TpaDiagnose.Attach(ax, new object());
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Workspace(3, "a.ini"));
        }
    }
}
