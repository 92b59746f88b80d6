/*
 * Builds printer command text as one string, for PPLA, ZPL II and EPL2, each in a plain, Pouch and
 * Age variant, plus an EPL2 reset. Every builder frames the caller's field lines with a fixed
 * header and trailer. The fields are appended verbatim in list order, so they must already be in
 * the target language. Copy counts come from Valida, and no builder keeps state between calls.
 */
using System.Collections.Generic;
using System.Text;
using IxmeTra.App_Model;
using IxmeTra.App_Util;

namespace IxmeTra
{
    static class LayoutEtiqueta
    {
        //IMPRESSORA
        
        public static string ppla(Etiqueta etiqueta, List<string> campos)
        {
            StringBuilder ppla = new StringBuilder();
            string qtdeSpinner = Valida.qtdeSpinner(etiqueta);
            ppla.AppendLine();
            ppla.AppendLine("K170");
            ppla.AppendLine("H16");
            ppla.AppendLine("\u0002e");
            ppla.AppendLine("\u0002j");
            ppla.AppendLine("\u0002L");
            ppla.AppendLine("D11");
            foreach (string campo in campos)
            {
                ppla.AppendLine(campo);
            }

            ppla.AppendLine("+01");

            // A quantity of "5" gives the line "Q5".
            ppla.AppendLine("Q" + qtdeSpinner);
            ppla.AppendLine("\u0002r");
            ppla.AppendLine("E");
            ppla.AppendLine("\u0002f320");
            return ppla.ToString();
        }

        public static string pplaPouch(Pouch pouch, List<string> campos)
        {
            StringBuilder ppla = new StringBuilder();

            ppla.AppendLine();
            ppla.AppendLine("K170");
            ppla.AppendLine("H16");
            ppla.AppendLine("\u0002e");
            ppla.AppendLine("\u0002j");
            ppla.AppendLine("\u0002L");
            ppla.AppendLine("D11");
            foreach (string campo in campos)
            {
                ppla.AppendLine(campo);
            }

            ppla.AppendLine("\u0002r");
            ppla.AppendLine("E");
            ppla.AppendLine("\u0002f320");
            return ppla.ToString();
        }

        public static string pplaAge(Etiqueta etiqueta, List<string> campos)
        {
            StringBuilder ppla = new StringBuilder();
            string qtdeSpinner = Valida.qtdeSpinner(etiqueta);
            ppla.AppendLine();
            ppla.AppendLine("K170");
            ppla.AppendLine("H16");
            ppla.AppendLine("\u0002L");
            ppla.AppendLine("D11");
            foreach (string campo in campos)
            {
                ppla.AppendLine(campo);
            }
            ppla.AppendLine("Q" + qtdeSpinner);
            ppla.AppendLine("\u0002r");
            ppla.AppendLine("E");
            ppla.AppendLine("\u0002Q");
            return ppla.ToString();
        }

        public static string zpl2(Etiqueta etiqueta, List<string> campos)
        {
            StringBuilder zpl2 = new StringBuilder();
            string qtdeSpinner = Valida.qtdeSpinner(etiqueta); 
            zpl2.AppendLine("^XA^PW0820^LH0000,0025");

            foreach (string campo in campos)
            {
                zpl2.AppendLine(campo);
            }

            // ^PQ sets the print quantity, so a quantity of "3" gives "^PQ3". ^XZ must come last
            // to close the format.
            zpl2.AppendLine("^PQ" + qtdeSpinner);
            zpl2.AppendLine("^XZ");

            return zpl2.ToString();
        }

        public static string zpl2Pouch(Pouch pouch, List<string> campos)
        {
            StringBuilder zpl2 = new StringBuilder();

            zpl2.AppendLine("^XA^PW0820^LH0000,0025");

            foreach (string campo in campos)
            {
                zpl2.AppendLine(campo);
            }

            zpl2.AppendLine("^XZ");

            return zpl2.ToString();
        }

        public static string zpl2Age(Etiqueta etiqueta, List<string> campos)
        {
            StringBuilder zpl2 = new StringBuilder();
            string qtdeSpinner = Valida.qtdeSpinner(etiqueta);
            zpl2.AppendLine("^XA^PW0800^LH0000,0025");

            foreach (string campo in campos)
            {
                zpl2.AppendLine(campo);
            }
            zpl2.AppendLine("^PQ" + qtdeSpinner);
            zpl2.AppendLine("^XZ");

            return zpl2.ToString();
        }

        public static string epl2(Etiqueta etiqueta, List<string> campos)
        {
            StringBuilder epl2 = new StringBuilder();
            string qtdeSpinner = Valida.quantidadeLayout(etiqueta);

            epl2.AppendLine(" ");
            epl2.AppendLine("N");  // Clear image buffer
            epl2.AppendLine("O");

            epl2.AppendLine("FK\"QTD\"");
            epl2.AppendLine("FS\"QTD\"");

            // Declares counter C0 with 4 digits and C1 with 5 digits. Each steps by +1 per label
            // and shows the quoted prompt.
            epl2.AppendLine("C0,4,N,+1,\"Nr Volume:\"");
            epl2.AppendLine("C1,5,N,+1,\"Nr Volume Cd Barras:\"");
            // These three rotated text lines print counter C0, a slash and nrVolume next to each
            // other.
            epl2.AppendLine("A0700,0910,1,2,2,1,N,C0");
            epl2.AppendLine("A0700,0950,1,2,2,1,N,\"/\"");
            epl2.AppendLine("A0700,0970,1,2,2,1,N,\"" + etiqueta.nrVolume + "\"");

            // At most 16 characters of the barcode print before the counter; the caller's
            // Etiqueta keeps its own value.
            string cdBarras = etiqueta.cdBarras.Length > 16 ? etiqueta.cdBarras.Substring(0, 16) : etiqueta.cdBarras;

            // Both barcodes encode the truncated cdBarras with counter C1 appended after the
            // quoted data, so each label's code changes as C1 steps.
            epl2.AppendLine("B0165,0140,1,1,3,0,100,B,\"" + cdBarras + "\"C1");

            epl2.AppendLine("B0150,1030,0,1,3,0,80,B,\"" + cdBarras + "\"C1");

            foreach (string campo in campos)
            {
                epl2.AppendLine(campo);
            }

            //Copias

            epl2.AppendLine("FE");
            epl2.AppendLine(" ");
            epl2.AppendLine("FR\"QTD\"");
            epl2.AppendLine("?");
            // After "?", one line is sent per counter in declaration order. C0 gets fromPage as
            // written and C1 gets it zero-padded to five digits, so for an integer 7 the lines are
            // 7 and 00007.
            epl2.AppendLine(etiqueta.fromPage + "");
            epl2.AppendLine(string.Format("{0:D5}", etiqueta.fromPage));
            // The P line joins qtdVol and the Valida quantity, so qtdVol 3 with quantity "2" sends
            // "P3,2".
            epl2.AppendLine("P" + etiqueta.qtdVol + "," + qtdeSpinner);
            // These two lines follow the print command, and epl2reset sends the same pair.
            epl2.AppendLine("q1000");
            epl2.AppendLine("Q,120,80+2");

            return epl2.ToString();
        }

        public static string epl2Pouch(Pouch pouch, List<string> campos)
        {
            StringBuilder epl2 = new StringBuilder();


            epl2.AppendLine(" ");
            epl2.AppendLine("N");  // Clear image buffer
            epl2.AppendLine("O");
            epl2.AppendLine("S2");

            foreach (string campo in campos)
            {
                epl2.AppendLine(campo);
            }

            epl2.AppendLine("P1");

            return epl2.ToString();
        }

        public static string epl2Age(Etiqueta etiqueta, List<string> campos)
        {
            StringBuilder epl2 = new StringBuilder();
            string qtdeSpinner = Valida.quantidadeLayout(etiqueta);

            epl2.AppendLine(" ");
            epl2.AppendLine("N");  // Clear image buffer
            epl2.AppendLine("O");

            epl2.AppendLine("FK\"QTD\"");
            epl2.AppendLine("FS\"QTD\"");

            epl2.AppendLine("C0,4,N,+1,\"Nr Volume:\"");
            epl2.AppendLine("C1,5,N,+1,\"Nr Volume Cd Barras:\"");
            epl2.AppendLine("A0715,0230,0,2,1,2,N,C0");
            epl2.AppendLine("A0740,0230,0,2,1,2,N,\"/\"");
            epl2.AppendLine("A0760,0230,0,2,1,2,N,\"" + etiqueta.nrVolume + "\"");

            // Like epl2, at most 16 characters, without changing etiqueta.cdBarras.
            string cdBarras = etiqueta.cdBarras.Length > 16 ? etiqueta.cdBarras.Substring(0, 16) : etiqueta.cdBarras;

            epl2.AppendLine("B0145,1035,0,1,3,0,80,B,\"" + cdBarras + "\"C1");

            foreach (string campo in campos)
            {
                epl2.AppendLine(campo);
            }

            //Copias

            epl2.AppendLine("FE");
            epl2.AppendLine(" ");
            epl2.AppendLine("FR\"QTD\"");
            epl2.AppendLine("?");
            epl2.AppendLine(etiqueta.fromPage + "");
            epl2.AppendLine(string.Format("{0:D5}", etiqueta.fromPage));
            epl2.AppendLine("P" + etiqueta.qtdVol + "," + qtdeSpinner);

            return epl2.ToString();
        }

        public static string epl2reset()
        {
            StringBuilder epl2 = new StringBuilder();

            epl2.AppendLine(" ");
            epl2.AppendLine("N");  // Clear image buffer
            epl2.AppendLine("O");
            epl2.AppendLine("q1000");
            epl2.AppendLine("Q,120,80+2");
            epl2.AppendLine("^default");
            epl2.AppendLine("P1");

            return epl2.ToString();
        }
    }
}
