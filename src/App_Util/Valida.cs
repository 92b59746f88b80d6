/*
 * Static checks that decide how a label (Etiqueta) is marked, from its service code, delivery
 * type, transfer base and priority, checked against a product list (Produto) and a Parametro
 * object, plus helpers that turn label and volume counts into four-digit strings. The service
 * checks find a product whose codigo equals the label's codTpServico and read its tipo, "S" or
 * "E". The priority variant adds the priority checks to that decision. None of the methods keep
 * state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IxmeTra.App_Model;

namespace IxmeTra.App_Util
{
    static class Valida
    {
        /// <summary>
        /// The first matching product of type "S" gives false and of type "E" gives true; matches
        /// with any other tipo are skipped. No match, or an empty list, gives false.
        /// </summary>
        public static bool tarjaTpServico(Etiqueta etiqueta, List<Produto> produtos)
        {
            foreach (Produto tipo in produtos)
            {
                if (etiqueta.codTpServico.Equals(tipo.codigo))
                {
                    if (tipo.tipo.Equals("S"))
                    {
                        return false;
                    }
                    if (tipo.tipo.Equals("E"))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan as tarjaTpServico, but a matching "S" or "E" product decides only when the
        /// priority checks pass. Otherwise the scan goes on to later products and ends in false.
        /// </summary>
        public static bool tarjaTpServicoPrioridade(Etiqueta etiqueta, List<Produto> produtos, Parametro parametro)
        {
            foreach (Produto tipo in produtos)
            {
                if (etiqueta.codTpServico.Equals(tipo.codigo))
                {
                    if (tipo.tipo.Equals("S"))
                    {
                        if (ValidaPrioridade(etiqueta, produtos, parametro) && ValidaProdutoPrioridade(etiqueta, produtos, parametro))
                        {
                            return false;
                        }
                    }
                    if (tipo.tipo.Equals("E"))
                    {
                        if (ValidaPrioridade(etiqueta, produtos, parametro) && ValidaProdutoPrioridade(etiqueta, produtos, parametro))
                        {
                            return true;
                        }

                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Each entry of prioridadeRemetente is tested as a substring of the label's prioridade.
        /// The first hit decides, and it counts only if the service code is also listed in
        /// servicoPriori.
        /// </summary>
        public static bool ValidaPrioridade(Etiqueta etiqueta, List<Produto> produtos, Parametro parametro)
        {
            for (int i = 0; i < parametro.prioridadeRemetente.Count; i++)
            {
                if (etiqueta.prioridade.Contains(parametro.prioridadeRemetente[i]) && ValidaProdutoPrioridade(etiqueta, produtos, parametro))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Exact match of codTpServico against any entry of servicoPriori. An empty list gives
        /// false.
        /// </summary>
        private static bool ValidaProdutoPrioridade(Etiqueta etiqueta, List<Produto> produtos, Parametro parametro)
        {
            for (int j = 0; j < parametro.servicoPriori.Count; j++)
            {
                if (etiqueta.codTpServico.Equals(parametro.servicoPriori[j]))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool tarjaTpEntrega(Etiqueta etiqueta)
        {
            if (etiqueta.tpEntrega.Equals("ENTREGA DOMICILIAR"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The loop returns on the first entry that is "S" (false), "N" (true) or equal to the
        /// configured tempoDisp (true). Other entries are skipped. An empty list gives false.
        /// </summary>
        public static bool displayTempoDisp(Parametro parametro)
        {
            for (int i = 0; i < parametro.tempoDisp.Count; i++)
            {
                if (parametro.tempoDisp[i].Equals("S"))
                {
                    return false;
                }
                else if (parametro.tempoDisp[i].Equals("N"))
                {
                    return true;
                }
                else if (Properties.ConfigSettings.Default.tempoDisp.Equals(parametro.tempoDisp[i]))
                    return true;
            }

            return false;
        }

        public static bool baseTransfBaseDest(Etiqueta etiqueta)
        {
            // Only a single space counts as blank here, so an empty string returns true.
            if (!etiqueta.baseTransf.Equals(" ")) //segundo a tela tem que ser diferente de branco
            {
                return true;
            }
            return false;
        }

        public static bool baseTransfBaseDest(Pouch pouch)
        {
            // Unlike the label overload, only the empty string counts as blank.
            if (!pouch.baseTransf.Equals("")) //segundo a tela tem que ser diferente de branco
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Integer division truncates, so 10 labels over 3 volumes gives 3. If nrVolume is 0, the
        /// exception is caught and the default of 1 is returned.
        /// </summary>
        public static int quantidade(Etiqueta etiqueta)
        {
            Int32 value = 1;
            try
            {
                value = etiqueta.qtdeLabel / etiqueta.nrVolume;
            }
            catch (Exception e)
            {
                Console.Write(e.Message);
            }
            return value;
        }

        public static String quantidadeLayout(Etiqueta etiqueta)
        {
            Int32 value = 1;
            // Labels per volume when there are at least as many labels as volumes. For example, 10
            // and 4 give 2, shown as "0002". With fewer labels, for example 2 and 5, the label
            // count itself is used, giving "0002".
            if (etiqueta.qtdeLabel >= etiqueta.nrVolume)
            {
                try
                {
                    value = etiqueta.qtdeLabel / etiqueta.nrVolume;
                }
                catch (Exception e)
                {
                    Console.Write(e.Message);
                }
            }
            else
            {
                value = etiqueta.qtdeLabel;
            }
            // D4 pads to at least four digits and does not cut longer numbers, so 12345 stays
            // "12345".
            return string.Format("{0:D4}", value);
        }

        public static String qtdeSpinner(Etiqueta etiqueta)
        {
            // For example, 7 becomes "0007".
            return string.Format("{0:D4}", etiqueta.qtdeLabel);
        }
    }
}
