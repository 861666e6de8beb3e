namespace SerialURP
{
    /// <summary>
    /// Importado por MainForm.LeituraConfiguracao.cs (using static). O menu Ferramentas cujo
    /// tooltip este metodo atualizaria nao existe neste programa, entao ele nao tem o que fazer.
    /// </summary>
    public static class rtfCode
    {
        public static void tooltip_validation_checked()
        {
        }
    }
}
