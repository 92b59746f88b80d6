/*
 * Description and barcode data that LayoutLocation puts on a location label.
 */
using System;

namespace IxmeTra {
    class Location {

        public String  descricao { get; set; }
        public String cdBarras { get; set; }
    }
  }
