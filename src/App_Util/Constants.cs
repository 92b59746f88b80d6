/*
 * Holds fixed names and paths for IxmeTra: an application id, the program name, four data file
 * names, the C:\PELNEVIKEtiqueta folders and the full paths built from them, plus a 16-character
 * limit.
 */
namespace IxmeTra.App_Util
{
    static class Constants
    {
        public const string AppId = "6D06AB32-04DD-4F56-83EF-A9FCE3A759E9";
        public const string NomePrograma = "IxmeTra";

        public const string NomeArqEtiq = "arquivo.txt";
        public const string NomeArqLayout = "layout.txt";
        public const string NomeArqProduto = "produto.txt";
        public const string NomeArqParam = "param.txt";

        public const string CaminhoArqs = @"C:\PELNEVIKEtiqueta";
        public const string CaminhoArqEtiq = @"C:\PELNEVIKEtiqueta\PRT_LMS";

        /// <summary>
        /// Each full path joins a folder literal to a name constant at compile time. The folder
        /// text is repeated rather than taken from CaminhoArqs or CaminhoArqEtiq, so a change of
        /// folder must be made in every Arquivo constant too.
        /// </summary>
        public const string ArquivoEtiq = @"C:\PELNEVIKEtiqueta\PRT_LMS\" + NomeArqEtiq;
        public const string ArquivoLayout = @"C:\PELNEVIKEtiqueta\" + NomeArqLayout;
        public const string ArquivoParam = @"C:\PELNEVIKEtiqueta\" + NomeArqParam;
        public const string ArquivoProduto = @"C:\PELNEVIKEtiqueta\" + NomeArqProduto;

        public const int TamanhoMaxDescProduto = 16;
    }
}
