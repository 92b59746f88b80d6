/*
 * Plain data holder for one label: counts, barcode and AWB number, bases, weights, sender and
 * recipient details, service and delivery codes, and priority. Valida reads these values.
 */
namespace IxmeTra
{
    class Etiqueta
    {
        /// <summary>
        /// Divided by nrVolume in Valida's quantity helpers. A nrVolume of 0 there yields the
        /// default of 1.
        /// </summary>
        public int qtdeLabel { get; set; }
        public int nrVolume { get; set; }
        public string nrosEtiqueta { get; set; }
        public string nrosVol { get; set; }
        public string cdBarras { get; set; }
        public string nrAwb { get; set; }
        public string baseDest { get; set; }
        /// <summary>
        /// Treated by Valida as set unless it is exactly one space.
        /// </summary>
        public string baseTransf { get; set; }
        public string pesoReal { get; set; }
        public string deliveryOp { get; set; }
        /// <summary>
        /// Only "ENTREGA DOMICILIAR" passes tarjaTpEntrega.
        /// </summary>
        public string tpEntrega { get; set; }
        /// <summary>
        /// Matched exactly against Produto.codigo and Parametro.servicoPriori.
        /// </summary>
        public string codTpServico { get; set; }
        public string tpServico { get; set; }
        public string baseOrigem { get; set; }
        //remetente
        public string nomeRemet { get; set; }
        public string endRemet { get; set; }
        public string cidRemet { get; set; }
        public string estadoRemet { get; set; }
        public string cepRemet { get; set; }
        public string telRemet { get; set; }
        //destinarario
        public string nomeDest { get; set; }
        public string endDest { get; set; }
        public string cidDest { get; set; }
        public string estadoDest { get; set; }
        public string cepDest { get; set; }
        public string telDest { get; set; }

        public string dtEmissao { get; set; }
        public string pesoTaxado { get; set; }
        public string tempoDisp { get; set; }
        public string remarks { get; set; }
        public int fromPage { get; set; }
        public int qtdVol { get; set; }
        /// <summary>
        /// Searched by substring, not by equality, for each of Parametro.prioridadeRemetente.
        /// </summary>
        public string prioridade { get; set; }
    }
}
