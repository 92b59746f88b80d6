/*
 * Holds one pouch label's data as text; popularPouch fills it from a data line, and layoutPouch
 * uppercases remarks and swaps the service code for its product description.
 */
using System;

namespace IxmeTra.App_Model {
    class Pouch {
    
         public String qtde { get; set; }
         public String containerId { get; set; }
         public String tpServico { get; set; }
         public String nrVoo { get; set; }
         public String dataVoo { get; set; }
         public String baseDest { get; set; }
         public String baseOrigem { get; set; }
         public String baseTransf { get; set; }
         public String nrVol { get; set; }
		 public String peso { get; set; }
         public String remarks { get; set; }
         public String cdBarras { get; set; }
         public int qtdeLabel { get; set; }
        
    }
}
