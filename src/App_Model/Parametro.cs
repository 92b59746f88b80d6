using System;
using System.Collections.Generic;

namespace IxmeTra.App_Model {
    /// <summary>
    /// Settings read from the parameter file; the list properties stay empty when their line is
    /// absent or the file can't be read.
    /// </summary>
    class Parametro {

        public String version { get; set; }
        public String dateVersion { get; set; }
        public String urlDownload { get; set; }
        public List<String> tempoDisp { get; set; } = new List<String>();
        public List<String> prioridadeRemetente { get; set; } = new List<String>();
        public List<string> servicoPriori { get; set; } = new List<string>();


    }
}
