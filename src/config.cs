//------------------------------------------------------------------------------
// Configurações do usuário da Estação (gravadas por Save no arquivo user.config do usuário).
// Os valores padrão ficam também na seção userSettings/Estacao.config do App.config.
//------------------------------------------------------------------------------

namespace Estacao {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class config : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// The single instance is built once, when the class is first used. It is passed through
        /// ApplicationSettingsBase.Synchronized, which returns a wrapper that locks around each
        /// member access, so several threads can read and write settings through Default.
        /// </summary>
        private static config defaultInstance = ((config)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new config())));
        
        /// <summary>
        /// Every caller gets the same shared object. A value changed anywhere is visible everywhere
        /// at once, and one Save writes the values set by all windows together.
        /// </summary>
        public static config Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Under Mono, Save writes an empty value for every setting still at its default, and
        /// never writes a setting that the program's config file also holds. So every value is
        /// assigned again first (then all are written), and the defaults live only in the
        /// attributes below.
        /// </summary>
        public override void Save() {
            // Properties lists every property below that carries a setting attribute, so a new
            // setting added to this class is included in the loop without further code.
            foreach (global::System.Configuration.SettingsProperty p in this.Properties) {
                // The read returns the user's stored value or the converted default, and assigning
                // it back leaves the content unchanged. A setting with no default attribute and no
                // stored value reads as null and is assigned null.
                this[p.Name] = this[p.Name];
            }
            // Runs after the loop, so every setting goes out with its current value. Until Save is
            // called, changes made through the properties live only in memory.
            base.Save();
        }
        
        /// <summary>
        /// User scoped: each Windows user gets their own value, read from that user's settings file
        /// and written back by Save. The getter casts the stored object back to string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string usuarioCpf {
            get {
                return ((string)(this["usuarioCpf"]));
            }
            set {
                this["usuarioCpf"] = value;
            }
        }
        
        /// <summary>
        /// Read and written through the indexer key that matches the property name. Renaming the
        /// property without renaming the key string would make the indexer throw
        /// SettingsPropertyNotFoundException.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string usuarioSenha {
            get {
                return ((string)(this["usuarioSenha"]));
            }
            set {
                this["usuarioSenha"] = value;
            }
        }
        
        /// <summary>
        /// The default attribute holds text. The settings system converts "False" to the bool false
        /// the first time the value is read from a file that lacks it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool usuarioLembrarCpf {
            get {
                return ((bool)(this["usuarioLembrarCpf"]));
            }
            set {
                this["usuarioLembrarCpf"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false. The getter unboxes with a bool cast, so the value stored under this
        /// key must be a bool; the setter only takes a bool, which keeps that true for writes
        /// through this property.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool limparCache {
            get {
                return ((bool)(this["limparCache"]));
            }
            set {
                this["limparCache"] = value;
            }
        }
        
        /// <summary>
        /// One of the settings whose default is true: until the user stores false, the getter
        /// returns true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool meExibirBemVindo {
            get {
                return ((bool)(this["meExibirBemVindo"]));
            }
            set {
                this["meExibirBemVindo"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to true, like meExibirBemVindo; the exibir settings that follow default to
        /// false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool exibirHoje {
            get {
                return ((bool)(this["exibirHoje"]));
            }
            set {
                this["exibirHoje"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false. The setter only changes the in-memory value; the choice is kept
        /// across runs only after config.Default.Save is called.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool exibirClima {
            get {
                return ((bool)(this["exibirClima"]));
            }
            set {
                this["exibirClima"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false. graficoFiltrar, graficoCom and graficoUf below share the grafico
        /// prefix, but each is stored under its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool exibirGrafico {
            get {
                return ((bool)(this["exibirGrafico"]));
            }
            set {
                this["exibirGrafico"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false; agroresumoFiltrar and agroresumoUf are separate settings stored
        /// beside it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool exibirAgroresumo {
            get {
                return ((bool)(this["exibirAgroresumo"]));
            }
            set {
                this["exibirAgroresumo"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false. The bool cast in the getter needs a converted default, so the default
        /// text must stay a valid bool string such as "True" or "False".
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool graficoFiltrar {
            get {
                return ((bool)(this["graficoFiltrar"]));
            }
            set {
                this["graficoFiltrar"] = value;
            }
        }
        
        /// <summary>
        /// String setting. The getter casts the stored object to string, and the setter accepts any
        /// string, null included, without checks.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string graficoCom {
            get {
                return ((string)(this["graficoCom"]));
            }
            set {
                this["graficoCom"] = value;
            }
        }
        
        /// <summary>
        /// Stored as plain text under the key graficoUf. No format is enforced here, so whatever
        /// value the caller assigns is what Save writes.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string graficoUf {
            get {
                return ((string)(this["graficoUf"]));
            }
            set {
                this["graficoUf"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false, as does climaHistorico below; the two are independent settings, each
        /// with its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool climaPrevisao {
            get {
                return ((bool)(this["climaPrevisao"]));
            }
            set {
                this["climaPrevisao"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false. Like every property here, it goes through the synchronized wrapper
        /// when used as config.Default.climaHistorico.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool climaHistorico {
            get {
                return ((bool)(this["climaHistorico"]));
            }
            set {
                this["climaHistorico"] = value;
            }
        }
        
        /// <summary>
        /// Free text with no validation in this class; whatever is assigned is kept and written as
        /// given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string climaCidade {
            get {
                return ((string)(this["climaCidade"]));
            }
            set {
                this["climaCidade"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false; read and written through the indexer key of the same name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool agroresumoFiltrar {
            get {
                return ((bool)(this["agroresumoFiltrar"]));
            }
            set {
                this["agroresumoFiltrar"] = value;
            }
        }
        
        /// <summary>
        /// String setting kept per user; unlike the collections below, it has a default attribute.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string agroresumoUf {
            get {
                return ((string)(this["agroresumoUf"]));
            }
            set {
                this["agroresumoUf"] = value;
            }
        }
        
        /// <summary>
        /// Has no default attribute, so for a user who never stored it the getter returns null
        /// rather than an empty collection. A caller must assign a new StringCollection before
        /// adding items.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection bolsas {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["bolsas"]));
            }
            set {
                this["bolsas"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to false. noticiaFiltrarCom and noticiaFiltrarCores below are collections with
        /// no default, and they read as null until assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool noticiaFiltrar {
            get {
                return ((bool)(this["noticiaFiltrar"]));
            }
            set {
                this["noticiaFiltrar"] = value;
            }
        }
        
        /// <summary>
        /// No default attribute: the getter returns null until a collection is stored, and the cast
        /// to StringCollection accepts that null.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection noticiaFiltrarCom {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["noticiaFiltrarCom"]));
            }
            set {
                this["noticiaFiltrarCom"] = value;
            }
        }
        
        /// <summary>
        /// Strings only. Unlike noticiaFiltrarCor below, nothing here is converted to Color by the
        /// settings system.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection noticiaFiltrarCores {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["noticiaFiltrarCores"]));
            }
            set {
                this["noticiaFiltrarCores"] = value;
            }
        }
        
        /// <summary>
        /// The default text "DarkOrange" is a known color name and becomes Color.DarkOrange when
        /// first read. A Color that is assigned is written back in the color converter's text form.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkOrange")]
        public global::System.Drawing.Color noticiaFiltrarCor {
            get {
                return ((global::System.Drawing.Color)(this["noticiaFiltrarCor"]));
            }
            set {
                this["noticiaFiltrarCor"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to true, as do noticiaTocarAlerta and noticiaAutomatizar after it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool noticiaAlertar {
            get {
                return ((bool)(this["noticiaAlertar"]));
            }
            set {
                this["noticiaAlertar"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to true. It is a separate flag from noticiaAlertar, so either can be off while
        /// the other is on.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool noticiaTocarAlerta {
            get {
                return ((bool)(this["noticiaTocarAlerta"]));
            }
            set {
                this["noticiaTocarAlerta"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to true. Like the other bools here, it is stored as True or False text in the
        /// user's file.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool noticiaAutomatizar {
            get {
                return ((bool)(this["noticiaAutomatizar"]));
            }
            set {
                this["noticiaAutomatizar"] = value;
            }
        }
        
        /// <summary>
        /// The default text "5" is converted to the decimal 5 on first read. The getter casts the
        /// boxed value to decimal, so the stored value must be a decimal, not an int; the
        /// property's type enforces that for writes made through it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public decimal noticiaTempo {
            get {
                return ((decimal)(this["noticiaTempo"]));
            }
            set {
                this["noticiaTempo"] = value;
            }
        }
        
        /// <summary>
        /// One of four monitor collections with no default attribute; each reads as null until a
        /// StringCollection is assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection monitorCommodity {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["monitorCommodity"]));
            }
            set {
                this["monitorCommodity"] = value;
            }
        }
        
        /// <summary>
        /// Reads as null until assigned, like monitorCommodity; each collection is stored under its
        /// own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection monitorUf {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["monitorUf"]));
            }
            set {
                this["monitorUf"] = value;
            }
        }
        
        /// <summary>
        /// Kept as strings, so a caller reading numbers from it has to parse them itself.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection monitorMinima {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["monitorMinima"]));
            }
            set {
                this["monitorMinima"] = value;
            }
        }
        
        /// <summary>
        /// Same storage as monitorMinima: a StringCollection with no default, null until first
        /// assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.StringCollection monitorMaxima {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["monitorMaxima"]));
            }
            set {
                this["monitorMaxima"] = value;
            }
        }
        
        /// <summary>
        /// The color converter reads the default text "102, 144, 234" as red 102, green 144, blue
        /// 234. This is the same color the forms use for BackColor2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("102, 144, 234")]
        public global::System.Drawing.Color planilhaTituloCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaTituloCorFundo"]));
            }
            set {
                this["planilhaTituloCorFundo"] = value;
            }
        }
        
        /// <summary>
        /// "White" is a known color name and converts to Color.White.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color planilhaTituloCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaTituloCorFonte"]));
            }
            set {
                this["planilhaTituloCorFonte"] = value;
            }
        }
        
        /// <summary>
        /// The font converter reads "Verdana, 8pt, style=Bold" as family Verdana, size 8 points,
        /// bold style, and builds a Font object from that text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 8pt, style=Bold")]
        public global::System.Drawing.Font planilhaTituloFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaTituloFonte"]));
            }
            set {
                this["planilhaTituloFonte"] = value;
            }
        }
        
        /// <summary>
        /// Converted from the comma-separated default as red 213, green 226, blue 242.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("213, 226, 242")]
        public global::System.Drawing.Color planilhaDestaqueCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaDestaqueCorFundo"]));
            }
            set {
                this["planilhaDestaqueCorFundo"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to the named color Navy; any Color assigned here is written back as text by
        /// Save.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Navy")]
        public global::System.Drawing.Color planilhaDestaqueCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaDestaqueCorFonte"]));
            }
            set {
                this["planilhaDestaqueCorFonte"] = value;
            }
        }
        
        /// <summary>
        /// Same default text as planilhaTituloFonte, but each property's default is converted
        /// separately, so the two are distinct Font objects.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 8pt, style=Bold")]
        public global::System.Drawing.Font planilhaDestaqueFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaDestaqueFonte"]));
            }
            set {
                this["planilhaDestaqueFonte"] = value;
            }
        }
        
        /// <summary>
        /// White by default; planilhaCelulaAltCorFundo below holds the other cell background.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color planilhaCelulaCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaCorFundo"]));
            }
            set {
                this["planilhaCelulaCorFundo"] = value;
            }
        }
        
        /// <summary>
        /// Black by default, as is planilhaCelulaAltCorFonte.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color planilhaCelulaCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaCorFonte"]));
            }
            set {
                this["planilhaCelulaCorFonte"] = value;
            }
        }
        
        /// <summary>
        /// "Verdana, 8pt" has no style part, so the font converter gives a regular Verdana of 8
        /// points.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 8pt")]
        public global::System.Drawing.Font planilhaCelulaFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaCelulaFonte"]));
            }
            set {
                this["planilhaCelulaFonte"] = value;
            }
        }
        
        /// <summary>
        /// Converted as red 240, green 244, blue 250.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240, 244, 250")]
        public global::System.Drawing.Color planilhaCelulaAltCorFundo {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaAltCorFundo"]));
            }
            set {
                this["planilhaCelulaAltCorFundo"] = value;
            }
        }
        
        /// <summary>
        /// Black by default. It has its own key, so it can differ from planilhaCelulaCorFonte.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color planilhaCelulaAltCorFonte {
            get {
                return ((global::System.Drawing.Color)(this["planilhaCelulaAltCorFonte"]));
            }
            set {
                this["planilhaCelulaAltCorFonte"] = value;
            }
        }
        
        /// <summary>
        /// Regular Verdana, 8 points, by default, converted separately from planilhaCelulaFonte.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Verdana, 8pt")]
        public global::System.Drawing.Font planilhaCelulaAltFonte {
            get {
                return ((global::System.Drawing.Font)(this["planilhaCelulaAltFonte"]));
            }
            set {
                this["planilhaCelulaAltFonte"] = value;
            }
        }
        
        /// <summary>
        /// A service endpoint kept as a user setting, so each user's settings file can point it
        /// elsewhere without changing the program's own config file.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8731/wsSeguranca/Autenticacao.asmx")]
        public string Estacao_wsSeguranca_Autenticacao {
            get {
                return ((string)(this["Estacao_wsSeguranca_Autenticacao"]));
            }
            set {
                this["Estacao_wsSeguranca_Autenticacao"] = value;
            }
        }
        
        /// <summary>
        /// Another endpoint string. Like the others, it is plain text and is not checked as an
        /// address in this class.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8731/wsNoticia/Noticia.asmx")]
        public string Estacao_wsNoticia_Noticia {
            get {
                return ((string)(this["Estacao_wsNoticia_Noticia"]));
            }
            set {
                this["Estacao_wsNoticia_Noticia"] = value;
            }
        }
        
        /// <summary>
        /// Endpoint text under the key Estacao_wsCommodity_Commodity. The next setting holds a
        /// separate endpoint, so the two can be changed independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8731/wsCommodity/Commodity.asmx")]
        public string Estacao_wsCommodity_Commodity {
            get {
                return ((string)(this["Estacao_wsCommodity_Commodity"]));
            }
            set {
                this["Estacao_wsCommodity_Commodity"] = value;
            }
        }
        
        /// <summary>
        /// Separate from Estacao_wsCommodity_Commodity above, with its own key and default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8731/wsCommodityv3/Commodity3.asmx")]
        public string Estacao_wsCommodityv3_Commodity3 {
            get {
                return ((string)(this["Estacao_wsCommodityv3_Commodity3"]));
            }
            set {
                this["Estacao_wsCommodityv3_Commodity3"] = value;
            }
        }
        
        /// <summary>
        /// Endpoint text, read and written by exact key; the key matches the property name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8731/wsEvvenor/evvenor.asmx")]
        public string Estacao_wsEvvenor_evvenor {
            get {
                return ((string)(this["Estacao_wsEvvenor_evvenor"]));
            }
            set {
                this["Estacao_wsEvvenor_evvenor"] = value;
            }
        }
        
        /// <summary>
        /// Endpoint text, user scoped like the rest.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8731/wsFuturos/Futuros.asmx")]
        public string Estacao_wsFuturos_Futuros {
            get {
                return ((string)(this["Estacao_wsFuturos_Futuros"]));
            }
            set {
                this["Estacao_wsFuturos_Futuros"] = value;
            }
        }
        
        /// <summary>
        /// Plain text address setting, user scoped. Nothing in this class joins it with other text
        /// or checks it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www2.transportes.gov.br/bit/01-inicial/01-estadual/estados/mapas/")]
        public string urlMapaRodoviario {
            get {
                return ((string)(this["urlMapaRodoviario"]));
            }
            set {
                this["urlMapaRodoviario"] = value;
            }
        }
        
        /// <summary>
        /// Like urlMapaRodoviario, this is a user-scoped string whose default the settings system
        /// returns until another value is assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.somarmeteorologia.com.br/security/fendedor/")]
        public string urlClima {
            get {
                return ((string)(this["urlClima"]));
            }
            set {
                this["urlClima"] = value;
            }
        }
    }
}
