// Stand-in for the IrisSkin skin engine (Sunisoft.IrisSkin), a commercial skin renderer that no
// registry serves. It only lets MainForm build and run: it draws no skin and reads no skin file.
using System.ComponentModel;
using System.Windows.Forms;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Control owner)
        {
        }

        public string SerialNumber { get; set; }

        public string SkinFile { get; set; }
    }
}
