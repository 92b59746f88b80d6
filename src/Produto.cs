/*
 * A product file record; Formatar looks up descricao by codigo.
 */
using System;

namespace IxmeTra {
    class Produto {
        public String codigo { get; set; }
        public String tipo { get; set; }
        public String descricao { get; set; }
    }
}
