/*
 * Turns a layout text file into printer command strings for one label. layoutPouch and layoutGeral
 * first settle the printer language. They then call lerArq to pull only the lines of the file
 * section named after that language, with POUCH appended for the pouch label. Each section line
 * reads key = value,value,... and the key picks a case that copies the values into a scratch
 * Layout object and builds one string. PPLA strings are built directly, ZPL2 and EPL2 strings
 * through Formatar helpers, with texts from the file, a Pouch or an Etiqueta. Valida decides
 * whether conditional elements appear, and the list keeps file order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IxmeTra.App_Model;
using IxmeTra.App_Util;

namespace IxmeTra.App_Leitura {
    /// <summary>
    /// The only state kept between calls is optionLayout, and each public method overwrites it
    /// before reading the file. The Layout object that carries positions and separator texts is
    /// created anew inside each call, so nothing from one label reaches the next through it. Both
    /// public methods read the file again on every call. An edit to the layout file therefore takes
    /// effect with the next label built, with no cached copy to refresh.
    /// </summary>
    internal class LeituraLayout {
        /// <summary>
        /// The join always puts exactly one backslash between the two constants, whatever
        /// CaminhoArqs ends with. This instance field initializer may use the constants declared
        /// below it because consts are compile-time values. Instance fields could not refer to one
        /// another this way.
        /// </summary>
        private string arquivo = caminhoArq + "\\" + nomeArq;
        /// <summary>
        /// Assigning Constants.NomeArqLayout to a const requires it to be a compile-time constant
        /// too. The folder and file name are therefore fixed when the program is built and cannot
        /// be changed while it runs.
        /// </summary>
        private const string nomeArq = Constants.NomeArqLayout;
        private const string caminhoArq = Constants.CaminhoArqs;
        /// <summary>
        /// Section name of the current call: the printer language alone for layoutGeral, or the
        /// language followed by POUCH for layoutPouch. Both public methods write it before calling
        /// lerArq. Inside lerArq a parameter of the same name hides this field, so the reading code
        /// only ever sees the argument it was given.
        /// </summary>
        private string optionLayout;

        /// <summary>
        /// Returns the lines that lie between a line starting with //{section}INI and one starting
        /// with //{section}FIM. It leaves out any line that begins with // or ||. Lines come back
        /// as read, untrimmed and in file order, so a blank line inside the section is kept as an
        /// empty string. The two flags store the line numbers at which each marker was met, and
        /// only their being zero or nonzero matters below.
        /// </summary>
        private List<string> lerArq(string optionLayout) {
            var arqLeitura = new List<string>();
            try {
                // Without an explicit FileAccess argument, this FileStream constructor opens the
                // file for both reading and writing. The process therefore needs write permission
                // as well as an existing file. Either failure throws, and control passes to the
                // catch below, which returns an empty list.
                var fs = new FileStream(arquivo, FileMode.Open);
                // A StreamReader built without an encoding reads UTF-8 unless a byte order mark at
                // the start of the file names another encoding. Accented captions in the layout
                // file must be stored in an encoding the reader recognises to print correctly.
                var sr = new StreamReader(fs);
                var texto = "";
                var continuaLeitura = 1;
                // Both flags start at 0, meaning not yet seen. The test further down only asks
                // whether each is zero, never compares the two numbers.
                var flagIni = 0;
                var flagFim = 0;
                // ReadLine returns null at end of file, which ends the loop. An empty file or one
                // without the start marker yields an empty list, and the callers' loops then run
                // zero times.
                while ((texto = sr.ReadLine()) != null) {
                    // Lines starting with || are dropped before any other test, so they can
                    // neither act as a marker nor be collected. They still advance the line
                    // counter, because the increment sits outside this if.
                    if (!texto.StartsWith("||")) {
                        // Marker matching is by prefix, so anything after INI or FIM on a marker
                        // line is ignored. With section PPLA the start marker is //PPLAINI. A line
                        // //PPLAPOUCHINI does not match it, because the text after //PPLA differs,
                        // so the general and pouch sections of one language never mix.
                        if (texto.StartsWith("//" + optionLayout + "INI")) {
                            // flagIni can be moved by a later start marker, but flagFim is never
                            // reset. Once an end marker has been met, nothing further in the file
                            // is collected, even if another start marker follows.
                            flagIni = continuaLeitura;
                        } else if (texto.StartsWith("//" + optionLayout + "FIM")) {
                            // If the end marker comes before the start marker, flagFim is already
                            // nonzero when collecting would begin, and the section comes back
                            // empty. If there is no end marker at all, every line up to the end of
                            // the file is collected.
                            flagFim = continuaLeitura;
                        }
                        // The start marker line sets flagIni and is then excluded here by the //
                        // test. Collection therefore begins with the line after it. Any other line
                        // inside the section that starts with // is skipped the same way, so //
                        // serves as a comment prefix within a section.
                        if (flagIni > 0 && flagFim == 0 && !texto.StartsWith("//")) {
                            // Lines are stored exactly as read, trailing spaces included. The
                            // callers trim only the key and the whole value list, never the single
                            // comma-separated values.
                            arqLeitura.Add(texto);
                        }
                    }
                    continuaLeitura++;
                }
                sr.Close();
                fs.Close();
            } catch (Exception e) {
                // Any failure while opening or reading is reported on the console and swallowed.
                // The method then returns whatever lines were gathered before the failure, usually
                // none. The fixed message text does not include the path held in arquivo; the
                // exception message printed next gives the detail.
                Console.WriteLine("Arquivo layout.txt não pode ser lido!");
                Console.WriteLine(e.Message);
            }
            // Never returns null: an unreadable file or a missing section gives an empty list.
            return arqLeitura;
        }

        /// <summary>
        /// Builds the command strings for a pouch label. The file must hold a section marked
        /// //PPLAPOUCHINI, //ZPL2POUCHINI or //EPL2POUCHINI, closed by the matching FIM marker.
        /// Each section line yields at most one string, in file order. sLinhaH1 and keys the switch
        /// does not list add nothing, and any other language gives an empty list. A line with too
        /// few values makes a list index throw ArgumentOutOfRangeException, which is not caught
        /// here and reaches the caller.
        /// </summary>
        public List<string> layoutPouch(Pouch pouch, List<Produto> produtos, Parametro parametro) {
            // Scratch space for one call. Each case copies its values into properties of this
            // object just before building the string. linhaH1 keeps the separator text set by an
            // sLinhaH1 line so that later lines in the same section can reuse it.
            Layout layout = new Layout();
            var layoutPouchs = new List<string>();
            // Only an empty string falls back to Formatar.linguagemImpressora. Any other value is
            // kept as it is, including one the switch below does not list, and such a value
            // produces an empty list.
            optionLayout = formImprimir.PrinterLang;
            if (optionLayout.Equals("")) {
                optionLayout = Formatar.linguagemImpressora();
            }
            // The suffix is added after the fallback, so both sources give names like ZPL2POUCH.
            // These serve both as the section name in the file and as the label the switch
            // compares against. String switch labels compare case-sensitively, so the language
            // must arrive in upper case to match.
            optionLayout += "POUCH";
            // The file is read before the language is checked against the switch, so an unknown
            // language still costs one full read of the file.
            List<string> arqLeitura = lerArq(optionLayout);
            // buscaVar, campo and restoString serve the PPLA branch, while listaVar, nome and
            // listaVarFonte serve the ZPL2 and EPL2 branches. bBox and listaVarCode are plain
            // locals rather than Layout properties. They are filled only by the ZPL2 barcode line.
            List<string> buscaVar;
            string campo;
            List<string> restoString;
            List<string> listaVar;
            List<string> listaVarFonte;
            string listaVarCode;
            string nome;
            string bBox;
            // Exactly one branch runs, chosen by the full section name. Each branch parses a line
            // the same way: split at '=', trim the key, trim the right side and split it at ','.
            switch (optionLayout) {
                case "PPLAPOUCH":
                    // A PPLA line carries a command prefix as its first value and, for fixed
                    // texts, the text itself as the second. The output string is the two joined
                    // with nothing between them: descPeso = ABC,Peso gives the entry ABCPeso.
                    // Lines whose text comes from the pouch use only the first value, and anything
                    // after it is ignored.
                    foreach (var linArq in arqLeitura) {
                        // Only the first two '=' pieces are used, so a text that itself holds '='
                        // loses everything from that sign on. A line with no '=' at all, a blank
                        // line inside the section included, makes index 1 of the split throw.
                        buscaVar = linArq.Split('=').ToList();
                        campo = buscaVar[0].Trim();
                        // Only the right side as a whole is trimmed; single values keep any spaces
                        // around commas. For ABC, Peso the text becomes " Peso" with a leading
                        // space, and it goes to the printer that way. A comma inside a fixed text
                        // splits it, and only the part before that comma is printed.
                        restoString = buscaVar[1].Trim().Split(',').ToList();
                        switch (campo) {
                            // sLinhaH1 only stores a separator text and emits nothing. Lines are
                            // handled in file order, so it must come before the linhaH lines that
                            // use it. Otherwise those lines print whatever a new Layout holds in
                            // linhaH1.
                            case "sLinhaH1":
                                layout.linhaH1 = restoString[0];
                                break;
                            // titulo is a caption like the desc keys: the prefix followed by the
                            // second value from the file.
                            case "titulo":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // In the pouch layout, linhaH1 through linhaH7 all print the one text
                            // stored by sLinhaH1. Only the prefix from each line differs, so one
                            // separator can be placed up to seven times.
                            case "linhaH1":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // linhaH2 reads linhaH1 here, unlike the general layout, where linhaH2
                            // has its own sLinhaH2. An sLinhaH2 line in a pouch section matches no
                            // case and is ignored.
                            case "linhaH2":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "linhaH3":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "linhaH4":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "linhaH5":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "linhaH6":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "linhaH7":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // The desc cases print captions taken from the file itself, so
                            // changing a caption needs only a file edit. They need two values; a
                            // line holding only the prefix makes index 1 throw.
                            case "descNumPouch":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descNumVoo":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descProduto":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descDataVoo":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descBaseDest":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descBaseOrigem":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descNumVol":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descPeso":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "descRemarks":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // From here on the text comes from the pouch. Concatenating a null
                            // string field gives just the prefix, so an empty pouch field still
                            // adds an entry. The pouch argument itself must not be null, or the
                            // field access throws.
                            case "codPouch":
                                layout.campo = restoString[0];
                                layout.texto = pouch.containerId;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // codProduto prints pouch.tpServico; the pouch has no separate product
                            // field read by this code.
                            case "codProduto":
                                layout.campo = restoString[0];
                                layout.texto = pouch.tpServico;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // codVoo prints pouch.nrVoo as the pouch holds it, with no padding or
                            // other formatting applied here.
                            case "codVoo":
                                layout.campo = restoString[0];
                                layout.texto = pouch.nrVoo;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // pouch.dataVoo is already a string and is appended unchanged.
                            // Whatever date format the pouch carries is exactly what gets printed.
                            case "dataVoo":
                                layout.campo = restoString[0];
                                layout.texto = pouch.dataVoo;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "baseDest":
                                layout.campo = restoString[0];
                                layout.texto = pouch.baseDest;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "baseOrigem":
                                layout.campo = restoString[0];
                                layout.texto = pouch.baseOrigem;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // baseTransf has no caption key in any branch of this method; only
                            // baseDest and baseOrigem have desc counterparts.
                            case "baseTransf":
                                layout.campo = restoString[0];
                                layout.texto = pouch.baseTransf;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "numVol":
                                layout.campo = restoString[0];
                                layout.texto = pouch.nrVol;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // pouch.peso is appended as a string. No unit or decimal formatting is
                            // applied by this code, so the pouch must already hold the form to
                            // print.
                            case "peso":
                                layout.campo = restoString[0];
                                layout.texto = pouch.peso;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            case "remarks":
                                layout.campo = restoString[0];
                                layout.texto = pouch.remarks;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                            // Unlike the ZPL2 and EPL2 branches, no barcode helper is called here.
                            // The entry is the prefix from the file followed directly by
                            // pouch.cdBarras.
                            case "cdBarras":
                                layout.campo = restoString[0];
                                layout.texto = pouch.cdBarras;
                                layoutPouchs.Add(layout.campo + layout.texto);
                                break;
                        }
                    }
                    // Ends the outer switch once the loop is done. Inside the loop each inner
                    // break only ends its own case, and a key that matches no case leaves the loop
                    // body without effect.
                    break;
                // ZPL2 text lines carry six values in this order: x, y, orientation, font height,
                // font width and text. They are handed to Formatar.layoutZebraTxt, which builds
                // the command. Lines whose text comes from the pouch or from sLinhaH1 still need
                // the first five, and a sixth value there is ignored. Font height comes before
                // width here, the reverse of the EPL2 order.
                case "ZPL2POUCH":
                    foreach (var linArq in arqLeitura) {
                        // The values are not trimmed one by one. For 10, 20,N the value at index 1
                        // is " 20", and it reaches the Formatar helper with its leading space.
                        listaVar = linArq.Split('=').ToList();
                        nome = listaVar[0].Trim();
                        listaVarFonte = listaVar[1].Trim().Split(',').ToList();
                        switch (nome) {
                            case "sLinhaH1":
                                layout.linhaH1 = listaVarFonte[0];
                                break;
                            // titulo and the desc keys carry their caption at index 5. With fewer
                            // than six values that index throws.
                            case "titulo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            // Every linhaH key prints the sLinhaH1 text, with the position and
                            // font given on its own line.
                            case "linhaH1":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            // As in the PPLA branch, linhaH2 to linhaH7 share the sLinhaH1 text;
                            // there is no per-line separator in the pouch layout.
                            case "linhaH2":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "linhaH3":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "linhaH4":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "linhaH5":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "linhaH6":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "linhaH7":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            // The caption cases differ only in which file line they read. Their
                            // text, position and font are set entirely by the file, with no pouch
                            // data involved.
                            case "descNumPouch":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descNumVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descProduto":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descDataVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descBaseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descBaseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descNumVol":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descPeso":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "descRemarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            // Data keys print pouch values. They read the first five values and
                            // ignore any sixth. layout.texto is overwritten on every line, so no
                            // text carries over from the previous line.
                            case "codPouch":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.containerId;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            // As in PPLA, codProduto prints pouch.tpServico.
                            case "codProduto":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.tpServico;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "codVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.nrVoo;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            // The flight date goes to layoutZebraTxt as the string held by the
                            // pouch; this code does no date formatting of its own.
                            case "dataVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.dataVoo;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "baseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.baseDest;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "baseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.baseOrigem;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "baseTransf":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.baseTransf;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "numVol":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.nrVol;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "peso":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.peso;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            case "remarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = pouch.remarks;
                                layoutPouchs.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                break;
                            // The barcode line needs seven values: x, y, orientation, bar height,
                            // bar width, bBox and listaVarCode. They go to
                            // Formatar.layoutZebraCdBarras as they stand, with pouch.cdBarras as
                            // the data. Height is at index 3 and width at index 4. The EPL2
                            // barcode line instead puts width at index 5 and height at index 6.
                            case "cdBarras":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hCdBar = listaVarFonte[3];
                                layout.wCdBar = listaVarFonte[4];
                                bBox = listaVarFonte[5];
                                listaVarCode = listaVarFonte[6];
                                layout.texto = pouch.cdBarras;
                                layoutPouchs.Add(Formatar.layoutZebraCdBarras(layout.eixoX, layout.eixoY, layout.orien, layout.hCdBar,
                                    layout.wCdBar, bBox, listaVarCode, layout.texto));
                                break;
                        }
                    }
                    // Leaves the outer switch; the EPL2 branch below is not run for a ZPL2
                    // section.
                    break;
                // EPL2 text lines carry eight values: x, y, orientation, font, font width, font
                // height, tpImg and text, passed to Formatar.layoutEPL2Txt in that order. Lines
                // whose text comes from the pouch or from sLinhaH1 read only the first seven.
                // Width precedes height here, unlike ZPL2, so moving a line between the two
                // sections means swapping those two values.
                case "EPL2POUCH":
                    foreach (var linArq in arqLeitura) {
                        // Parsing matches the other branches. A section line with fewer than seven
                        // values throws as soon as index 6 is read, before any string is added for
                        // it.
                        listaVar = linArq.Split('=').ToList();
                        nome = listaVar[0].Trim();
                        listaVarFonte = listaVar[1].Trim().Split(',').ToList();
                        switch (nome) {
                            case "sLinhaH1":
                                layout.linhaH1 = listaVarFonte[0];
                                break;
                            // The caption sits at index 7. For example x,y,o,f,w,h,t,Titulo gives
                            // the text Titulo, and the seven values before it set position and
                            // style.
                            case "titulo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            // EPL2 linhaH lines reuse the sLinhaH1 text. An EPL2 pouch section
                            // with no sLinhaH1 above them prints the Layout default for each of
                            // them.
                            case "linhaH1":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "linhaH2":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "linhaH3":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "linhaH4":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "linhaH5":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "linhaH6":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "linhaH7":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            // Caption lines in EPL2 need all eight values; index 7 throws on a
                            // line with only seven.
                            case "descNumPouch":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descNumVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descProduto":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descDataVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descBaseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descBaseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descNumVol":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descPeso":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "descRemarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            // Pouch values take the place of the eighth value. A data line may
                            // still carry one, but it is not read.
                            case "codPouch":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.containerId;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "codProduto":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.tpServico;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "codVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.nrVoo;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            // The flight date is passed to layoutEPL2Txt as the pouch holds it,
                            // with no conversion in this code.
                            case "dataVoo":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.dataVoo;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "baseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.baseDest;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "baseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.baseOrigem;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            // baseTransf is printed whenever its line is present. No check is made
                            // here on whether the pouch field is empty.
                            case "baseTransf":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.baseTransf;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "numVol":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.nrVol;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "peso":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.peso;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            case "remarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = pouch.remarks;
                                layoutPouchs.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                break;
                            // The EPL2 barcode line needs seven values: x, y, orientation, tpBar,
                            // wTpBar, wCdBar and hCdBar. They are sent with pouch.cdBarras to
                            // Formatar.layoutEPL2CdBarras. Unlike the ZPL2 barcode there is no
                            // bBox or listaVarCode; tpBar and wTpBar take their places.
                            case "cdBarras":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.tpBar = listaVarFonte[3];
                                layout.wTpBar = listaVarFonte[4];
                                layout.wCdBar = listaVarFonte[5];
                                layout.hCdBar = listaVarFonte[6];
                                layout.texto = pouch.cdBarras;
                                layoutPouchs.Add(Formatar.layoutEPL2CdBarras(layout.eixoX, layout.eixoY, layout.orien, layout.tpBar,
                                    layout.wTpBar, layout.wCdBar, layout.hCdBar, layout.texto));
                                break;
                        }
                    }
                    // Leaves the outer switch after the EPL2 loop.
                    break;
            }
            // One entry per handled line, in file order. A repeated key yields repeated entries,
            // since nothing checks for duplicates.
            return layoutPouchs;
        }

        /// <summary>
        /// Builds the command strings for the general label from an Etiqueta. The language is
        /// resolved as in layoutPouch, but no suffix is added, so the sections are marked
        /// //PPLAINI, //ZPL2INI or //EPL2INI. Several keys depend on Valida: the priority text, the
        /// service-type band, the delivery-type band and tempoDisp. Keys not listed for a language,
        /// and the keys that only store separators, add nothing.
        /// </summary>
        public List<string> layoutGeral(Etiqueta etiqueta, List<Produto> produtos, Parametro parametro) {
            // Fresh Layout per call. linhaH1, linhaH2 and linhaH3, plus linhaV1 for PPLA, are
            // filled by sLinha lines and read by later linha lines. tarjaTipoServPri, the priS and
            // priE values, hBoxPriEx and hBoxPriStan are only read, never set, so they come from
            // what a new Layout instance provides.
            Layout layout = new Layout();
            var layoutGerals = new List<string>();
            // Same resolution as in layoutPouch. The value is used without a suffix, both as the
            // section name and as the switch label.
            optionLayout = formImprimir.PrinterLang;
            if (optionLayout.Equals("")) {
                optionLayout = Formatar.linguagemImpressora();
            }
            // One file read per label. With a language the switch does not list, the lines are
            // read and then dropped.
            List<string> arqLeitura = lerArq(optionLayout);
            List<string> buscaVar;
            string campo;
            List<string> restoString;
            List<string> listaVar;
            List<string> listaVarFonte;
            string listaVarCode;
            string nome;
            string bBox;
            // Each branch uses continue instead of break at the end of a case. Nothing follows the
            // inner switch in the loop body, so continue and break have the same effect there.
            switch (optionLayout) {
                // In PPLA an entry is the first value from the file, optionally followed by a
                // text, with no Formatar helper involved.
                case "PPLA":
                    foreach (var linArq in arqLeitura) {
                        // A line without '=' throws at index 1 here, just as in layoutPouch, and
                        // the exception is not caught in this method.
                        buscaVar = linArq.Split('=').ToList();
                        campo = buscaVar[0].Trim();
                        restoString = buscaVar[1].Trim().Split(',').ToList();
                        switch (campo) {
                            // PPLA stores four separator texts: three horizontal and one vertical.
                            // linhaH4 reuses linhaH3, so there is no sLinhaH4 key.
                            case "sLinhaH1":
                                layout.linhaH1 = restoString[0];
                                continue;
                            case "sLinhaH2":
                                layout.linhaH2 = restoString[0];
                                continue;
                            case "sLinhaH3":
                                layout.linhaH3 = restoString[0];
                                continue;
                            // sLinhaV1 exists only in this branch; ZPL2 and EPL2 sections have no
                            // vertical separator.
                            case "sLinhaV1":
                                layout.linhaV1 = restoString[0];
                                continue;
                            // Both barcode keys emit exactly the file's first value, with no
                            // etiqueta field appended.
                            case "cdBarrasVert":
                                layout.campo = restoString[0];
                                layoutGerals.Add(layout.campo);
                                continue;
                            case "cdBarrasHor":
                                layout.campo = restoString[0];
                                layoutGerals.Add(layout.campo);
                                continue;
                            // This key has three outcomes. With priority and
                            // tarjaTpServicoPrioridade false, the prefix is followed by
                            // Layout.tarjaTipoServPri, and continue skips the second check. With
                            // priority and that check true, only the prefix is emitted. Without
                            // priority, the prefix is emitted only if tarjaTpServico is true, and
                            // otherwise nothing is added.
                            case "tarjaTpServico":
                                if (Valida.ValidaPrioridade(etiqueta, produtos, parametro) == true) {
                                    if (Valida.tarjaTpServicoPrioridade(etiqueta, produtos, parametro) == false) {
                                        layout.campo = restoString[0];
                                        layout.texto = layout.tarjaTipoServPri;
                                        layoutGerals.Add(layout.campo + layout.texto);
                                        continue;
                                    }
                                    // Reached only when the first tarjaTpServicoPrioridade call
                                    // returned true, so that method runs twice for such a label.
                                    // If this second call returned false, no entry would be added.
                                    if (Valida.tarjaTpServicoPrioridade(etiqueta, produtos, parametro) == true) {
                                        layout.campo = restoString[0];
                                        layoutGerals.Add(layout.campo);
                                    }
                                } else {
                                    if (Valida.tarjaTpServico(etiqueta, produtos) == true) {
                                        layout.campo = restoString[0];
                                        layoutGerals.Add(layout.campo);
                                    }
                                }
                                continue;
                            // Emitted only when Valida.tarjaTpEntrega accepts the etiqueta.
                            // Otherwise the line leaves no entry, and every later entry sits one
                            // place earlier in the list.
                            case "tarjaTpEntrega":
                                if (Valida.tarjaTpEntrega(etiqueta) == true) {
                                    layout.campo = restoString[0];
                                    layoutGerals.Add(layout.campo);
                                }
                                continue;
                            // nrosVolVar emits only its prefix; no volume number is appended in
                            // this branch.
                            case "nrosVolVar":
                                layout.campo = restoString[0];
                                layoutGerals.Add(layout.campo);
                                continue;
                            // Both qtdeLabel keys read the first value and then replace it with an
                            // empty string, so each adds an empty entry to the list. The line
                            // still needs an '=' for the parse not to throw.
                            case "qtdeLabelVar":
                                layout.campo = restoString[0];
                                layout.campo = "";
                                layoutGerals.Add(layout.campo);
                                continue;
                            case "qtdeLabelTotal":
                                layout.campo = restoString[0];
                                layout.campo = "";
                                layoutGerals.Add(layout.campo);
                                continue;
                            // Caption lines join the prefix and the caption. For a caption that
                            // holds a comma, only the part before it survives: X,Rua, 10 prints
                            // XRua.
                            case "descDtEmissao":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descPesoTaxado":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descNrAwb":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descTpEntrega":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descNrVol":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // descQtdLabel is a normal caption with text from the file, unlike
                            // qtdeLabelVar and qtdeLabelTotal, which add empty entries.
                            case "descQtdLabel":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descBaseDest":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descBaseOrigem":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descPesoReal":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descRemarks":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descRemet":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // foneRemet and foneDest are captions from the file, like the desc
                            // keys. telRemet and telDest further down print the etiqueta values.
                            case "foneRemet":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descDest":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "foneDest":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descEnderecoEntrega":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "descCepDest":
                                layout.campo = restoString[0];
                                layout.texto = restoString[1];
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // Each linha key prints the separator stored by its sLinha line, which
                            // must appear earlier in the section to take effect.
                            case "linhaH1":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH1;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "linhaH2":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH2;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "linhaH3":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH3;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // linhaH4 prints the linhaH3 text, so changing sLinhaH3 changes both
                            // lines.
                            case "linhaH4":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaH3;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // linhaV1 is handled only in this branch. A linhaV1 line in a ZPL2 or
                            // EPL2 section matches no case and is ignored.
                            case "linhaV1":
                                layout.campo = restoString[0];
                                layout.texto = layout.linhaV1;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // Printed only when ValidaPrioridade returns true. For other labels
                            // the line leaves no entry, and its prefix is not sent either.
                            case "prioridade":
                                if (Valida.ValidaPrioridade(etiqueta, produtos, parametro) == true) {
                                    layout.campo = restoString[0];
                                    layout.texto = etiqueta.prioridade;
                                    layoutGerals.Add(layout.campo + layout.texto);
                                }
                                continue;
                            // From here on the text is an etiqueta field. A null field
                            // concatenates as empty, so the prefix alone is emitted, while a null
                            // etiqueta makes the field access throw.
                            case "tpServico":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.tpServico;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // etiqueta.dtEmissao is appended as held; this code applies no date
                            // format.
                            case "dtEmissao":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.dtEmissao;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "pesoTaxado":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.pesoTaxado;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // The air waybill text in etiqueta.nrAwb is appended unchanged. Any
                            // grouping or padding must already be present in the field.
                            case "nrAwb":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.nrAwb;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "tpEntrega":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.tpEntrega;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "baseDest":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.baseDest;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // No caption key exists for baseTransf in any branch. Only the value
                            // is printed, at the position given by its own prefix.
                            case "baseTransf":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.baseTransf;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "baseOrigem":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.baseOrigem;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "pesoReal":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.pesoReal;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "remarks":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.remarks;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // Sender and recipient names and phones are separate keys. The file
                            // decides whether each appears, and nothing here joins them.
                            case "nomeRemet":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.nomeRemet;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "telRemet":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.telRemet;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "nomeDest":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.nomeDest;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "telDest":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.telDest;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            // Gated on displayTempoDisp, which receives only parametro, not the
                            // etiqueta. When it returns false the line is skipped.
                            case "tempoDisp":
                                if (Valida.displayTempoDisp(parametro) == true) {
                                    layout.campo = restoString[0];
                                    layout.texto = etiqueta.tempoDisp;
                                    layoutGerals.Add(layout.campo + layout.texto);
                                }
                                continue;
                            // Address parts such as endDest, cidDest, estadoDest and cepDest are
                            // separate keys, each printed at its own prefix with no joining done
                            // here.
                            case "endDest":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.endDest;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "cidDest":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.cidDest;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "estadoDest":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.estadoDest;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                            case "cepDest":
                                layout.campo = restoString[0];
                                layout.texto = etiqueta.cepDest;
                                layoutGerals.Add(layout.campo + layout.texto);
                                continue;
                        }
                    }
                    // Leaves the outer switch after the PPLA loop.
                    break;
                // ZPL2 text keys use the six-value form of the pouch section: x, y, orientation,
                // font height, font width and, for captions, the text. Barcode and box lines use
                // their own value orders, described at each case.
                case "ZPL2":
                    foreach (var linArq in arqLeitura) {
                        listaVar = linArq.Split('=').ToList();
                        nome = listaVar[0].Trim();
                        listaVarFonte = listaVar[1].Trim().Split(',').ToList();
                        switch (nome) {
                            // ZPL2 has only three separators: an sLinhaV1 line here matches no
                            // case, and linhaH4 again reuses linhaH3.
                            case "sLinhaH1":
                                layout.linhaH1 = listaVarFonte[0];
                                continue;
                            case "sLinhaH2":
                                layout.linhaH2 = listaVarFonte[0];
                                continue;
                            case "sLinhaH3":
                                layout.linhaH3 = listaVarFonte[0];
                                continue;
                            // The vertical and horizontal barcode lines are handled identically,
                            // with the seven values of the pouch barcode. They go through
                            // layoutZebraCdBarrasVar, which receives no data text. The two differ
                            // only by the values written in the file, such as orientation.
                            case "cdBarrasVert":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hCdBar = listaVarFonte[3];
                                layout.wCdBar = listaVarFonte[4];
                                bBox = listaVarFonte[5];
                                listaVarCode = listaVarFonte[6];
                                layoutGerals.Add(Formatar.layoutZebraCdBarrasVar(layout.eixoX, layout.eixoY, layout.orien, layout.hCdBar, layout.wCdBar, bBox, listaVarCode));
                                continue;
                            case "cdBarrasHor":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hCdBar = listaVarFonte[3];
                                layout.wCdBar = listaVarFonte[4];
                                bBox = listaVarFonte[5];
                                listaVarCode = listaVarFonte[6];
                                layoutGerals.Add(Formatar.layoutZebraCdBarrasVar(layout.eixoX, layout.eixoY, layout.orien, layout.hCdBar, layout.wCdBar, bBox, listaVarCode));
                                continue;
                            // With priority, the band's invert flag, position and size all come
                            // from Layout. The priS values are used when tarjaTpServicoPrioridade
                            // is false and the priE values when it is true. Without priority, and
                            // only if tarjaTpServico is true, the six file values are used in the
                            // order invert, x, y, width, height, bBox.
                            case "tarjaTpServico":
                                if (Valida.ValidaPrioridade(etiqueta, produtos, parametro) == true) {
                                    if (Valida.tarjaTpServicoPrioridade(etiqueta, produtos, parametro) == false) {
                                        // The priority path reads no file values. This line
                                        // therefore only needs its key and an '=' to be accepted,
                                        // and a priority label draws its band from Layout whatever
                                        // numbers the file holds.
                                        layout.invert = layout.priSInvert;
                                        layout.eixoX = layout.priSEixoX;
                                        layout.eixoY = layout.priSEixoY;
                                        layout.wBox = layout.priSWBox;
                                        layout.hBox = layout.priSHBox;
                                        layout.bBox = layout.priSBBox;
                                        layoutGerals.Add(Formatar.layoutZebraTarja(layout.invert, layout.eixoX, layout.eixoY, layout.wBox, layout.hBox, layout.bBox));
                                        continue;
                                    }
                                    // Reached only when the first call returned true, since the
                                    // false case already left through continue.
                                    if (Valida.tarjaTpServicoPrioridade(etiqueta, produtos, parametro) == true) {
                                        layout.invert = layout.priEInvert;
                                        layout.eixoX = layout.priEEixoX;
                                        layout.eixoY = layout.priEEixoY;
                                        layout.wBox = layout.priEWBox;
                                        layout.hBox = layout.priEHBox;
                                        layout.bBox = layout.priEBBox;
                                        layoutGerals.Add(Formatar.layoutZebraTarja(layout.invert, layout.eixoX, layout.eixoY, layout.wBox, layout.hBox, layout.bBox));
                                    }
                                } else {
                                    // The file values are used only here, and only when
                                    // tarjaTpServico returns true. A label with neither priority
                                    // nor band adds nothing for this line.
                                    if (Valida.tarjaTpServico(etiqueta, produtos) == true) {
                                        layout.invert = listaVarFonte[0];
                                        layout.eixoX = listaVarFonte[1];
                                        layout.eixoY = listaVarFonte[2];
                                        layout.wBox = listaVarFonte[3];
                                        layout.hBox = listaVarFonte[4];
                                        layout.bBox = listaVarFonte[5];
                                        layoutGerals.Add(Formatar.layoutZebraTarja(layout.invert, layout.eixoX, layout.eixoY, layout.wBox, layout.hBox, layout.bBox));
                                    }
                                }
                                continue;
                            // Same six-value box order as the service band without priority. The
                            // ZPL2 tpEntrega text line is printed regardless of this check, so the
                            // box and the text are independent lines here.
                            case "tarjaTpEntrega":
                                if (Valida.tarjaTpEntrega(etiqueta) == true) {
                                    layout.invert = listaVarFonte[0];
                                    layout.eixoX = listaVarFonte[1];
                                    layout.eixoY = listaVarFonte[2];
                                    layout.wBox = listaVarFonte[3];
                                    layout.hBox = listaVarFonte[4];
                                    layout.bBox = listaVarFonte[5];
                                    layoutGerals.Add(Formatar.layoutZebraTarja(layout.invert, layout.eixoX, layout.eixoY, layout.wBox, layout.hBox, layout.bBox));
                                }
                                continue;
                            // These three keys print empty text at a fixed position and font. Each
                            // still produces a layoutZebraTxt command, just with nothing to show.
                            // nrosVol further down is the key that prints etiqueta.nrosVol.
                            case "nrosVolVar":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = "";
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "qtdeLabelVar":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = "";
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "qtdeLabelTotal":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = "";
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            // Caption keys need all six values, with the caption at index 5.
                            case "descDtEmissao":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descPesoTaxado":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descNrAwb":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descTpEntrega":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descNrVol":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descQtdLabel":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descBaseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descBaseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descPesoReal":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descRemarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "foneRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "foneDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descEnderecoEntrega":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            case "descCepDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = listaVarFonte[5];
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                continue;
                            // Each linha line combines its own position and font with the
                            // separator stored earlier in the section.
                            case "linhaH1":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH1;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "linhaH2":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH2;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "linhaH3":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH3;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            // linhaH4 prints the linhaH3 text, as in the PPLA branch.
                            case "linhaH4":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = layout.linhaH3;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            // Values are read only when priority applies. A short prioridade line
                            // therefore throws only for priority labels and passes unnoticed for
                            // others.
                            case "prioridade":
                                if (Valida.ValidaPrioridade(etiqueta, produtos, parametro) == true) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.hFont = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.texto = etiqueta.prioridade;
                                    layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                }
                                continue;
                            // In ZPL2 tpServico prints whatever the band decision. In EPL2 it is
                            // printed only when tarjaTpServico is false.
                            case "tpServico":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.tpServico;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "dtEmissao":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.dtEmissao;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "pesoTaxado":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.pesoTaxado;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "nrAwb":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.nrAwb;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "tpEntrega":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.tpEntrega;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            // nrosVol exists only in this branch. PPLA has just nrosVolVar with no
                            // value, and EPL2's nrosVolVar prints etiqueta.nrosVol itself.
                            case "nrosVol":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.nrosVol;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "baseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.baseDest;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            // baseTransf is printed with the same six-value form whether or not
                            // the etiqueta field holds text.
                            case "baseTransf":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.baseTransf;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "baseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.baseOrigem;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "pesoReal":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.pesoReal;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "remarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.remarks;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "nomeRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.nomeRemet;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "telRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.telRemet;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "nomeDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.nomeDest;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "telDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.telDest;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            // As in PPLA, a short tempoDisp line throws only when displayTempoDisp
                            // returns true, since the values are read inside the if.
                            case "tempoDisp":
                                if (Valida.displayTempoDisp(parametro) == true) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.hFont = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.texto = etiqueta.tempoDisp;
                                    layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont, layout.wFont, layout.texto));
                                }
                                continue;
                            case "endDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.endDest;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "cidDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.cidDest;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "estadoDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.estadoDest;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                            case "cepDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.hFont = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.texto = etiqueta.cepDest;
                                layoutGerals.Add(Formatar.layoutZebraTxt(layout.eixoX, layout.eixoY, layout.orien, layout.hFont,
                                    layout.wFont, layout.texto));
                                continue;
                        }
                    }
                    // Leaves the outer switch after the ZPL2 loop.
                    break;
                // EPL2 text keys use the eight-value form of the pouch section: x, y, orientation,
                // font, font width, font height, tpImg and, for captions, the text. The
                // service-type and delivery-type texts switch between two keys depending on
                // Valida. The box behind the service type is a separate key, boxTpServico.
                case "EPL2":
                    foreach (var linArq in arqLeitura) {
                        listaVar = linArq.Split('=').ToList();
                        nome = listaVar[0].Trim();
                        listaVarFonte = listaVar[1].Trim().Split(',').ToList();
                        switch (nome) {
                            // Three separators, as in ZPL2; linhaH4 reuses linhaH3 and there is no
                            // vertical separator.
                            case "sLinhaH1":
                                layout.linhaH1 = listaVarFonte[0];
                                continue;
                            case "sLinhaH2":
                                layout.linhaH2 = listaVarFonte[0];
                                continue;
                            case "sLinhaH3":
                                layout.linhaH3 = listaVarFonte[0];
                                continue;
                            // Both barcode keys take the seven-value EPL2 barcode order and go to
                            // layoutEPL2CdBarrasVar, which gets no data text.
                            case "cdBarrasVert":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.tpBar = listaVarFonte[3];
                                layout.wTpBar = listaVarFonte[4];
                                layout.wCdBar = listaVarFonte[5];
                                layout.hCdBar = listaVarFonte[6];
                                layoutGerals.Add(Formatar.layoutEPL2CdBarrasVar(layout.eixoX, layout.eixoY, layout.orien, layout.tpBar,
                                    layout.wTpBar, layout.wCdBar, layout.hCdBar));
                                continue;
                            case "cdBarrasHor":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.tpBar = listaVarFonte[3];
                                layout.wTpBar = listaVarFonte[4];
                                layout.wCdBar = listaVarFonte[5];
                                layout.hCdBar = listaVarFonte[6];
                                layoutGerals.Add(Formatar.layoutEPL2CdBarrasVar(layout.eixoX, layout.eixoY, layout.orien, layout.tpBar,
                                    layout.wTpBar, layout.wCdBar, layout.hCdBar));
                                continue;
                            // Here this key prints the service-type text itself, with tpImg from
                            // the file, when tarjaTpServico is true; priority is not consulted.
                            // The tpServico key below prints the same text with tpImg N when the
                            // check is false. So for a given result of tarjaTpServico, only one of
                            // the two lines prints.
                            case "tarjaTpServico":
                                if (Valida.tarjaTpServico(etiqueta, produtos) == true) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.fonte = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.hFont = listaVarFonte[5];
                                    layout.tpImg = listaVarFonte[6];
                                    layout.texto = etiqueta.tpServico;
                                    layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                        layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                }
                                continue;
                            // The priority text uses the file's tpImg when
                            // tarjaTpServicoPrioridade is true and R otherwise. In the false case
                            // index 6 is never read, so a six-value line works only until a label
                            // takes the true path.
                            case "prioridade":
                                if (Valida.ValidaPrioridade(etiqueta, produtos, parametro) == true) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.fonte = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.hFont = listaVarFonte[5];
                                    if (Valida.tarjaTpServicoPrioridade(etiqueta, produtos, parametro) == true) {
                                        layout.tpImg = listaVarFonte[6];
                                    } else {
                                        // R here and N in the tpServico case are the only tpImg
                                        // values this method sets itself; every other tpImg comes
                                        // from the file.
                                        layout.tpImg = "R";
                                    }
                                    layout.texto = etiqueta.prioridade;
                                    layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                        layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                }
                                continue;
                            // Prints the delivery-type text with the file's tpImg when
                            // tarjaTpEntrega is true. The tpEntrega key below prints it when the
                            // check is false.
                            case "tarjaTpEntrega":
                                if (Valida.tarjaTpEntrega(etiqueta) == true) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.fonte = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.hFont = listaVarFonte[5];
                                    layout.tpImg = listaVarFonte[6];
                                    layout.texto = etiqueta.tpEntrega;
                                    layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                        layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                }
                                continue;
                            // The box lines carry five values: x, y, bBox, width, height. Without
                            // priority all five come from the file. With priority, value 3 is
                            // taken from Layout instead: hBoxPriEx when tarjaTpServicoPrioridade
                            // is true, hBoxPriStan when it is false.
                            case "boxTpServico":
                                // The box command has no orientation, so layout.orien keeps
                                // whatever the previous line set and is not passed on. In the
                                // priority branch index 4 is still read, so the line must keep all
                                // five values even though index 3 is not used.
                                if (Valida.ValidaPrioridade(etiqueta, produtos, parametro) == true) {
                                    if (Valida.tarjaTpServicoPrioridade(etiqueta, produtos, parametro) == true) {
                                        layout.eixoX = listaVarFonte[0];
                                        layout.eixoY = listaVarFonte[1];
                                        layout.bBox = listaVarFonte[2];
                                        layout.wBox = layout.hBoxPriEx;
                                        layout.hBox = listaVarFonte[4];
                                        layoutGerals.Add(Formatar.layoutEPL2Tarja(layout.eixoX, layout.eixoY, layout.bBox, layout.wBox,
                                            layout.hBox));
                                    } else {
                                        layout.eixoX = listaVarFonte[0];
                                        layout.eixoY = listaVarFonte[1];
                                        layout.bBox = listaVarFonte[2];
                                        layout.wBox = layout.hBoxPriStan;
                                        layout.hBox = listaVarFonte[4];
                                        layoutGerals.Add(Formatar.layoutEPL2Tarja(layout.eixoX, layout.eixoY, layout.bBox, layout.wBox,
                                            layout.hBox));
                                    }
                                } else {
                                    // Without priority, the box follows the same tarjaTpServico
                                    // check as the text key above, so text and box appear
                                    // together. When the check is false nothing is added.
                                    if (Valida.tarjaTpServico(etiqueta, produtos) == true) {
                                        layout.eixoX = listaVarFonte[0];
                                        layout.eixoY = listaVarFonte[1];
                                        layout.bBox = listaVarFonte[2];
                                        layout.wBox = listaVarFonte[3];
                                        layout.hBox = listaVarFonte[4];
                                        layoutGerals.Add(Formatar.layoutEPL2Tarja(layout.eixoX, layout.eixoY, layout.bBox, layout.wBox,
                                            layout.hBox));
                                    }
                                }
                                continue;
                            // Caption keys read all eight values, with the caption at index 7.
                            case "descDtEmissao":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descPesoTaxado":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descNrAwb":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descTpEntrega":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descNrVol":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descQtdLabel":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descBaseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descBaseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descPesoReal":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descRemarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "foneRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "foneDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descEnderecoEntrega":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "descCepDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = listaVarFonte[7];
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            // Each linha line supplies seven values for position and style, and
                            // the text is the separator stored earlier.
                            case "linhaH1":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH1;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "linhaH2":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH2;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "linhaH3":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH3;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            // linhaH4 reuses linhaH3 here as in the other branches.
                            case "linhaH4":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = layout.linhaH3;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            // This is the counterpart of the tarjaTpServico key: tpImg is fixed to
                            // N and index 6 is not read. The line therefore needs only six values.
                            case "tpServico":
                                if (Valida.tarjaTpServico(etiqueta, produtos) == false) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.fonte = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.hFont = listaVarFonte[5];
                                    layout.tpImg = "N";
                                    layout.texto = etiqueta.tpServico;
                                    layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                        layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                }
                                continue;
                            case "dtEmissao":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.dtEmissao;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "pesoTaxado":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.pesoTaxado;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "nrAwb":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.nrAwb;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            // Printed only when tarjaTpEntrega is false, using the file's tpImg.
                            // In that case the tarjaTpEntrega line adds nothing, so at most one of
                            // the pair prints for a given result.
                            case "tpEntrega":
                                if (Valida.tarjaTpEntrega(etiqueta) == false) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.fonte = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.hFont = listaVarFonte[5];
                                    layout.tpImg = listaVarFonte[6];
                                    layout.texto = etiqueta.tpEntrega;
                                    layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                        layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                }
                                continue;
                            // In EPL2 nrosVolVar carries etiqueta.nrosVol, while in ZPL2 the same
                            // key prints empty text. This branch has no nrosVol key, so an nrosVol
                            // line is ignored here.
                            case "nrosVolVar":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.nrosVol;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "baseDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.baseDest;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "baseTransf":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.baseTransf;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "baseOrigem":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.baseOrigem;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            // etiqueta.pesoReal is passed as held, with no unit or rounding
                            // applied in this method.
                            case "pesoReal":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.pesoReal;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "remarks":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.remarks;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "nomeRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.nomeRemet;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "telRemet":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.telRemet;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "nomeDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.nomeDest;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "telDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.telDest;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            // Like the other branches, tempoDisp depends only on parametro, and
                            // its values are read only when it is shown.
                            case "tempoDisp":
                                if (Valida.displayTempoDisp(parametro) == true) {
                                    layout.eixoX = listaVarFonte[0];
                                    layout.eixoY = listaVarFonte[1];
                                    layout.orien = listaVarFonte[2];
                                    layout.fonte = listaVarFonte[3];
                                    layout.wFont = listaVarFonte[4];
                                    layout.hFont = listaVarFonte[5];
                                    layout.tpImg = listaVarFonte[6];
                                    layout.texto = etiqueta.tempoDisp;
                                    layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                        layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                }
                                continue;
                            case "endDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.endDest;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "cidDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.cidDest;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            case "estadoDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.estadoDest;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                            // cepDest prints the etiqueta value, while descCepDest above prints
                            // the caption from the file. The two are independent lines with
                            // separate positions.
                            case "cepDest":
                                layout.eixoX = listaVarFonte[0];
                                layout.eixoY = listaVarFonte[1];
                                layout.orien = listaVarFonte[2];
                                layout.fonte = listaVarFonte[3];
                                layout.wFont = listaVarFonte[4];
                                layout.hFont = listaVarFonte[5];
                                layout.tpImg = listaVarFonte[6];
                                layout.texto = etiqueta.cepDest;
                                layoutGerals.Add(Formatar.layoutEPL2Txt(layout.eixoX, layout.eixoY, layout.orien, layout.fonte,
                                    layout.wFont, layout.hFont, layout.tpImg, layout.texto));
                                continue;
                        }
                    }
                    // Leaves the outer switch after the EPL2 loop.
                    break;
            }
            // One entry per emitted element, in file order. Lines skipped by a Valida check leave
            // no gap, so list positions vary from label to label.
            return layoutGerals;
        }
    }
}
