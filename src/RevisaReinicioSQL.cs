/*
 * Reports whether SQL Server needs a reboot by reading the Windows pending file-rename list from
 * the registry and looking for an entry that mentions MSSQL. The result is recomputed on every
 * read of the property.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PatchRevisaReinicioSQL
{
    public partial class RevisaReinicioSQL
    {

        public bool RequiereReiniciar
        {
            get
            {
                bool bRequiere = false;
                // Opened read-only; if the key is missing, the property returns false.
                var regSubkey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager", false);
                if (regSubkey != null)
                {
                    bool bEncuentra = false;
                    // A multi-string registry value comes back as a string array. If the value is
                    // absent, the result is null and the property returns false.
                    var renombrados = (Array)regSubkey.GetValue("PendingFileRenameOperations");
                    if (renombrados != null)
                    {
                        foreach (var actual in renombrados)
                        {
                            var str = Conversions.ToString(actual);
                            // This is an ordinal, case-sensitive match. One matching entry is
                            // enough to make the property true.
                            if (str.Contains(@"MSSQL"))
                                bEncuentra = true;
                        }
                    }
                    if (bEncuentra)
                        bRequiere = true;
                    else
                    {
                        bRequiere = false;
                    }
                    regSubkey.Close();
                }

                return bRequiere;
            }
        }
    }
}
