namespace SerialURP.Properties {
    using System;
    
    
    /// <summary>
    ///   Uma classe de recurso fortemente tipado para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SerialURP.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso fortemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _62931pushpin_109275 {
            get {
                object obj = ResourceManager.GetObject("62931pushpin_109275", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Captura_de_tela_2024_12_04_161928 {
            get {
                object obj = ResourceManager.GetObject("Captura de tela 2024-12-04 161928", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap chave {
            get {
                object obj = ResourceManager.GetObject("chave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap circulo_branco {
            get {
                object obj = ResourceManager.GetObject("circulo_branco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap circulo_vermelho {
            get {
                object obj = ResourceManager.GetObject("circulo_vermelho", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap circunferencia_trigonometrica {
            get {
                object obj = ResourceManager.GetObject("circunferencia-trigonometrica", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Comunicação_Icone {
            get {
                object obj = ResourceManager.GetObject("Comunicação-Icone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Comunicação_Icone_URP_60xx {
            get {
                object obj = ResourceManager.GetObject("Comunicação-Icone_URP_60xx", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Eventos_2009_11_09 {
            get {
                object obj = ResourceManager.GetObject("Eventos_2009_11_09", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Eventos_URP6402 {
            get {
                object obj = ResourceManager.GetObject("Eventos_URP6402", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Eventos_v3 {
            get {
                object obj = ResourceManager.GetObject("Eventos_v3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Exemplo_de_Eventos {
            get {
                object obj = ResourceManager.GetObject("Exemplo_de_Eventos", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Exemplo_de_oscilografia {
            get {
                object obj = ResourceManager.GetObject("Exemplo_de_oscilografia", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Flat_restart_icon_svg {
            get {
                object obj = ResourceManager.GetObject("Flat_restart_icon.svg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Gravar_Arquivo_Icone__1_ {
            get {
                object obj = ResourceManager.GetObject("Gravar_Arquivo-Icone (1)", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Gravar_Arquivo_Icone__1_1 {
            get {
                object obj = ResourceManager.GetObject("Gravar_Arquivo-Icone (1)1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap key_icon_34404 {
            get {
                object obj = ResourceManager.GetObject("key-icon_34404", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap left {
            get {
                object obj = ResourceManager.GetObject("left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ler_Arquivo {
            get {
                object obj = ResourceManager.GetObject("Ler_Arquivo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ler_Arquivo1 {
            get {
                object obj = ResourceManager.GetObject("Ler_Arquivo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap load_1 {
            get {
                object obj = ResourceManager.GetObject("load_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logo_calvano {
            get {
                object obj = ResourceManager.GetObject("logo_calvano", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logo_calvano1 {
            get {
                object obj = ResourceManager.GetObject("logo_calvano1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] OSCILO_1A_6A_10A_20V_60V_100V_14a {
            get {
                object obj = ResourceManager.GetObject("OSCILO_1A_6A_10A_20V_60V_100V_14a", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Oscilo_32_v3 {
            get {
                object obj = ResourceManager.GetObject("Oscilo_32_v3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Oscilo_50_51_v3 {
            get {
                object obj = ResourceManager.GetObject("Oscilo_50_51_v3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Oscilo_v3_Pre_falta_23 {
            get {
                object obj = ResourceManager.GetObject("Oscilo_v3_Pre_falta_23", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Perfil_2009_11_05 {
            get {
                object obj = ResourceManager.GetObject("Perfil_2009_11_05", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Perfil_URP6100_9_46 {
            get {
                object obj = ResourceManager.GetObject("Perfil_URP6100_9_46", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Perfil_URP6402 {
            get {
                object obj = ResourceManager.GetObject("Perfil_URP6402", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] Perfil_v3 {
            get {
                object obj = ResourceManager.GetObject("Perfil_v3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap quadrado_branco {
            get {
                object obj = ResourceManager.GetObject("quadrado_branco", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap quadrado_verde {
            get {
                object obj = ResourceManager.GetObject("quadrado_verde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap quadrado_vermelho {
            get {
                object obj = ResourceManager.GetObject("quadrado_vermelho", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap right {
            get {
                object obj = ResourceManager.GetObject("right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap save_1 {
            get {
                object obj = ResourceManager.GetObject("save_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Seta_direita__1_ {
            get {
                object obj = ResourceManager.GetObject("Seta_direita (1)", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Seta_Esquerda {
            get {
                object obj = ResourceManager.GetObject("Seta_Esquerda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap URP5500_Gravar {
            get {
                object obj = ResourceManager.GetObject("URP5500_Gravar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap URP5500_Gravar1 {
            get {
                object obj = ResourceManager.GetObject("URP5500_Gravar1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap URP5500_ler {
            get {
                object obj = ResourceManager.GetObject("URP5500_ler", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap URP5500_ler1 {
            get {
                object obj = ResourceManager.GetObject("URP5500_ler1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap URP5500_load {
            get {
                object obj = ResourceManager.GetObject("URP5500_load", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap URP5500_save {
            get {
                object obj = ResourceManager.GetObject("URP5500_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP550x_20a80_default {
            get {
                object obj = ResourceManager.GetObject("URP550x_20a80_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP550x_72a250_default {
            get {
                object obj = ResourceManager.GetObject("URP550x_72a250_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP600x_20a80_250V_default {
            get {
                object obj = ResourceManager.GetObject("URP600x_20a80_250V_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP600x_20a80_400V_V6_default {
            get {
                object obj = ResourceManager.GetObject("URP600x_20a80_400V_V6_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP600x_20a80_400V_V7_8_9_default {
            get {
                object obj = ResourceManager.GetObject("URP600x_20a80_400V_V7_8_9_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP600x_72a250_250V_default {
            get {
                object obj = ResourceManager.GetObject("URP600x_72a250_250V_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP600x_72a250_400V_V10_11_12_default {
            get {
                object obj = ResourceManager.GetObject("URP600x_72a250_400V_V10_11_12_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP600x_72a250_400V_V6_default {
            get {
                object obj = ResourceManager.GetObject("URP600x_72a250_400V_V6_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP600x_72a250_400V_V7_8_9_default {
            get {
                object obj = ResourceManager.GetObject("URP600x_72a250_400V_V7_8_9_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP610x_20a80_5A_V9_56_default {
            get {
                object obj = ResourceManager.GetObject("URP610x_20a80_5A_V9_56_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP610x_72a250_5A_V10_11_12_default {
            get {
                object obj = ResourceManager.GetObject("URP610x_72a250_5A_V10_11_12_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP610x_72a250_5A_V9_45_default {
            get {
                object obj = ResourceManager.GetObject("URP610x_72a250_5A_V9_45_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP610x_72a250_5A_V9_54_default {
            get {
                object obj = ResourceManager.GetObject("URP610x_72a250_5A_V9_54_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP610x_72a250_5A_V9_55_default {
            get {
                object obj = ResourceManager.GetObject("URP610x_72a250_5A_V9_55_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP610x_72a250_5A_V9_56_default {
            get {
                object obj = ResourceManager.GetObject("URP610x_72a250_5A_V9_56_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP640x_20a80_default {
            get {
                object obj = ResourceManager.GetObject("URP640x_20a80_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP640x_20a80_V4_default {
            get {
                object obj = ResourceManager.GetObject("URP640x_20a80_V4_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP640x_20a80_V5_default {
            get {
                object obj = ResourceManager.GetObject("URP640x_20a80_V5_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP640x_72a250_default {
            get {
                object obj = ResourceManager.GetObject("URP640x_72a250_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP640x_72a250_V4_default {
            get {
                object obj = ResourceManager.GetObject("URP640x_72a250_V4_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado de System.Byte[].
        /// </summary>
        internal static byte[] URP640x_72a250_V5_default {
            get {
                object obj = ResourceManager.GetObject("URP640x_72a250_V5_default", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ver_Oscilografia {
            get {
                object obj = ResourceManager.GetObject("Ver_Oscilografia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ver_Oscilografia1 {
            get {
                object obj = ResourceManager.GetObject("Ver_Oscilografia1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap visualizar_30x30 {
            get {
                object obj = ResourceManager.GetObject("visualizar_30x30", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Visualizar_Evento {
            get {
                object obj = ResourceManager.GetObject("Visualizar_Evento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Procura um recurso localizado do tipo System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap visualizar_oscilogr {
            get {
                object obj = ResourceManager.GetObject("visualizar_oscilogr", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
