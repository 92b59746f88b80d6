using System;

namespace IxmeTra.App_Model {
    /// <summary>
    /// Holds one positioned element of a label layout as strings, passed straight into printer
    /// commands.
    /// </summary>
    class Layout {

        public String campo { get; set; }    
        public String linhaH1 { get; set; }
        public String linhaH2 { get; set; }
        public String linhaH3 { get; set; }
        public String linhaV1 { get; set; }
        public String eixoX { get; set; }
        public String eixoY { get; set; }
        public String orien { get; set; }
        public String hFont { get; set; }
        public String wFont { get; set; }
        public String fonte { get; set; }
        public String tpImg { get; set; }
        public String tpBar { get; set; }
        public String wTpBar { get; set; }
        public String invert { get; set; }
        public String wBox { get; set; }
        public String hBox { get; set; }
        public String bBox { get; set; }
        public String hCdBar { get; set; }
        public String wCdBar { get; set; }
        public String texto { get; set; }
        public String total { get; set; }

        /** Tarja prioridade serviço **/
        public String tarjaTipoServPri = "1X1100005180000B400000060000";


        /** Tarja P de serviço expresso **/
        public string priSInvert = "Y";
        /// <summary>
        /// Coordinates and sizes are four-digit, zero-padded strings, the same form they take in
        /// the command text.
        /// </summary>
        public string priSEixoX = "0680";
        public string priSEixoY = "0000";
        public string priSWBox = "0790";
        public string priSHBox = "0000";
        public string priSBBox = "0130";

        /** Tarja P do serviço stantard **/
        public string priEInvert = "Y";
        public string priEEixoX = "0040";
        public string priEEixoY = "0000";
        public string priEWBox = "0650";
        public string priEHBox = "0000";
        public string priEBBox = "0130";

        /// <summary>
        /// Horizontal end of the EPL2 priority band box (the fourth value of X), one for express
        /// service and one for standard service.
        /// </summary>
        public string hBoxPriEx = "0680";
        public string hBoxPriStan = "0960";



    }
}
