/*
 * Builds a location label showing a description and a barcode, as a command string for one of
 * three printer languages, by method name PPLA, ZPL II or EPL2. Each method appends descricao and
 * cdBarras unescaped to fixed layout commands, so positions and sizes live only here.
 */
using System;
using System.Text;

namespace IxmeTra {
    static class LayoutLocation {

        public static String ppla(Location location) {

            StringBuilder sb = new StringBuilder();
            sb.AppendLine();

            sb.AppendLine("K170");
            sb.AppendLine("H16");
            sb.AppendLine("\u0002e");
            sb.AppendLine("\u0002j");
            sb.AppendLine("\u0002L");
            sb.AppendLine("D11");
            sb.AppendLine("1X1110002500000B600000145000");

            sb.AppendLine("136600002700060" + location.descricao);
            sb.AppendLine("1E3205000200150B" + location.cdBarras);

            sb.AppendLine("\u0002r");
            sb.AppendLine("E");
            
            return sb.ToString();
        }

        public static String zpl2(Location location) {


            StringBuilder sb = new StringBuilder();

            // The whole ZPL label is one line from ^XA to ^XZ; the blank line after it is extra.
            sb.AppendLine("^XA^PW0800^LH0000,0025^LRY^FO0045,280^GB723,0300,195^FS^FO0060,0365 ^A0N,0140,0200^FD" + location.descricao + "^FS^FO0335,1000,^BCN,0100,0050,N,N^FD" + location.cdBarras + "^FS^XZ");

            sb.AppendLine();

            return sb.ToString();
        }

        public static String epl2(Location location) {


            StringBuilder sb = new StringBuilder();

            sb.AppendLine(" ");
            sb.AppendLine("N");
            sb.AppendLine("O");
            sb.AppendLine("S2");
            sb.AppendLine("q1000");
            sb.AppendLine("Q,120,80+2");
            sb.AppendLine("X0000,0700,0500,0900,0350");
            sb.AppendLine("A0085,0450,0,5,3,4,R,\"" + location.descricao + "\"");
            sb.AppendLine("B0270,1000,0,1,3,0,80,B,\"" + location.cdBarras + "\"");
            // P1 prints one copy of the label.
            sb.AppendLine("P1");

            return sb.ToString();

        }

    }
}
