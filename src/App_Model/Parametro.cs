using System;
using System.Collections.Generic;

namespace IxmeTra.App_Model {
    /// <summary>
    /// Settings read from the parameter file; the list properties stay null when their line is
    /// absent.
    /// </summary>
    class Parametro {

        public String version { get; set; }
        public String dateVersion { get; set; }
        public String urlDownload { get; set; }
        public List<String> tempoDisp { get; set; }
        public List<String> prioridadeRemetente { get; set; }
        public List<string> servicoPriori { get; set; }


    }
}
