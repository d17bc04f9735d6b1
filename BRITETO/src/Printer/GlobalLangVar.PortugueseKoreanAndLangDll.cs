/*
 * Sets the shared static text fields of GlobalLangVar for one UI language per call, and manages a
 * native language library reached through delegates. Each InitLanguage_ method is a plain run of
 * assignments: a field set twice keeps the later value, and a field left out keeps whatever an
 * earlier call stored, so call order decides the mix. LoadLangDll loads the library once, binds
 * five exports to delegate fields and calls LangInit; the wrappers below forward to those
 * delegates and do nothing while they are null. FreeLangDll calls LangUnInit, unloads the module
 * and clears the delegates, allowing a later rebind.
 */
using System;
using System.Text;
namespace BRITETO.Printer 
{
    public partial class GlobalLangVar
    {
        # region public static void InitLanguage_pt_BR()
        /// <summary>
        /// Assigns the pt_BR texts as straight-line assignments with no checks. A field that
        /// appears twice ends with the later value, and any field this method never assigns keeps
        /// whatever an earlier initializer left in it.
        /// </summary>
        public static void InitLanguage_pt_BR()
        {
            SLang_Pos_00020001_11 = "Utilitário impressora térmica Ver. ";
            SLang_Pos_00020002_11 = "Utilitário impressora térmica";
            SLang_Pos_00020003_11 = "Ver.";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Comprimento de impressão";
            SLang_Pos_00020007_11 = "Comprimento de impressão:";
            SLang_Pos_00020008_11 = "Muito baixo";
            SLang_Pos_00020009_11 = "Baixa";
            SLang_Pos_00020010_11 = "Padrão";
            SLang_Pos_00020011_11 = "Alto";
            SLang_Pos_00020012_11 = "Padrão";
            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            SLang_Pos_00020016_11 = "Shentong";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "Todos os dias";
            SLang_Pos_00020020_11 = "Applet";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Parcela postal";
            SLang_Pos_00020023_11 = "Quilo";
            SLang_Pos_00020024_11 = "Wrap novato";
            SLang_Pos_00020025_11 = "Porta de comunicação：";
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Ler";
            SLang_All_00210102_16 = "Configurar";

            // "Pode ser definido"
            SLang_Pos_00010007_11 = "Pode ser definido";
            // Both texts list the same four levels in the same order as SLang_Pos_00020008_11 to
            // SLang_Pos_00020011_11; the first numbers them from 0 to 3 and the second from 1 to
            // 4.
            SLang_Pos_00010008_11 = "0: muito baixo, 1: baixo, 2: padr?o, 3: alto";
            SLang_Pos_00010009_11 = "1: muito baixo, 2: baixo, 3: padr?o, 4: alto";
            SLang_Pos_00010010_11 = "Tipo de campainha";
            SLang_Pos_00010011_11 = "Campainha incorporada";
            SLang_Pos_00010012_11 = "Campainha externa da porta 1 da caixa de caixas";
            SLang_Pos_00010013_11 = "Campainha externa da porta 2 da caixa de caixas";
            // The {0} marker follows .NET composite formatting; keep it in any replacement text,
            // as also in SLang_Pos_00010030_11, SLang_Pos_00010033_11, SLang_Pos_00010056_11 and
            // SLang_Pos_00010061_11 to SLang_Pos_00010063_11.
            SLang_Pos_00010014_11 = "{0}Milissegundo";
            SLang_Pos_00010016_11 = "Número de pontos impressos";
            SLang_Pos_00010017_11 = "Tempos de aquecimento da peça principal";
            SLang_Pos_00010018_11 = "Tempos de operação do cortador";
            // Where a number has both _11 and _12 fields, _11 carries the trailing colon and _12
            // is the bare text in most pairs; this pair is the reverse, so check each pair before
            // assuming which form a field holds.
            SLang_Pos_00010018_12 = "Tempos de operação do cortador:";
            SLang_Pos_00010019_11 = "Tempo de execução da impressora (minutos)";
            SLang_Pos_00010020_11 = "Limpar";
            SLang_Pos_00010021_11 = "Fechar";
            SLang_Pos_00010022_11 = "A instrução foi emitida com sucesso.";
            SLang_Pos_00010023_11 = "Quilometragem de impressão";
            SLang_Pos_00010024_11 = "Configurar";
            SLang_Pos_00010025_11 = "Definições de configuração";
            SLang_Pos_00010026_11 = "Verifique se o modelo é consistente";
            SLang_Pos_00010027_11 = "Função de applet";
            SLang_Pos_00010028_11 = "Falha na aquisição do parâmetro !";
            SLang_Pos_00010029_11 = "Entre no modo OTA";
            SLang_Pos_00010030_11 = "Os modelos que suportam esta operação são {0}.";

            SLang_Pos_00010031_11 = "Nome do Bluetooth：";
            SLang_Pos_00010031_12 = "Nome do Bluetooth";
            SLang_Pos_00010032_11 = "Senha Bluetooth：";
            SLang_Pos_00010032_12 = "Senha Bluetooth";
            SLang_Pos_00010033_11 = "({0} Dígitos)";
            SLang_Pos_00010034_11 = "Emparelhamento simples";
            SLang_Pos_00010035_11 = "Exibir informações da nota";
            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";
            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";
            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            // These texts, together with SLang_Pos_00010057_11 and SLang_Pos_00010058_11, state
            // the enablement rule for the Wi-Fi controls: mode settings can be edited only while
            // the Wi-Fi switch is on, and the AP-side and STA-side settings exclude each other
            // depending on the mode.
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";
            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";
            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";
            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";
            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            // The bracketed yes and no here match the texts of SLang_Pos_00010066_11 and
            // SLang_Pos_00010067_11, so the IP address fields are described as editable only when
            // automatic IP is set to the no value.
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";

            SLang_Pos_00010083_11 = "多链接功能";

            // From here the SLang_All_ and WifiEthernet fields are filled, mostly groups keyed by
            // a six-digit block and a two-digit index.
            SLang_All_00240305_05 = "O arquivo de firmware desta impressora está incorreto, o firmware deve começar com {0}";
            SLang_All_00230107_01 = "Transferir Arquivos WebPage";
            SLang_All_00230107_02 = "Ficheiros Web";
            SLang_All_00230107_03 = "Tipo de ficheiro";
            SLang_All_00230107_04 = "Nome do Ficheiro";
            SLang_All_00230107_05 = "Download";
            SLang_All_00230109_01 = "Velocidade de progresso";
            SLang_All_00240900_01 = "Ficheiros Web";
            SLang_All_00240900_02 = "Biblioteca de tipos de letra";
            SLang_All_00240900_03 = "Firmware";
            SLang_All_00240900_04 = "velocidade de progresso";
            SLang_All_00240900_05 = "Download";
            SLang_All_00240900_06 = "Firmware, biblioteca de fontes, download de arquivos de página web";
            SLang_All_00240900_07 = "A transferência foi bem sucedida";
            SLang_All_00240900_08 = "A transferência falhou";
            // These three fields are not assigned by InitLanguage_ko_KR. Neither are the
            // SLang_All_00240305_, 00240900_, 00240922_, 00241109_, 00241209_ and 00250219_
            // groups. After a pt_BR call followed by a ko_KR call, they still hold these texts.
            WifiEthernet_Pos_00010001_11 = "Configuração da Comutação Ethernet WiFi";
            WifiEthernetModel_Pos_00010001_11 = "padrão:";
            WifiEthernetModelSet_Pos_00010001_11 = "configurar";
            // This reassigns SLang_Pos_00010037_12; the next lines do the same for
            // SLang_Pos_00010083_11, SLang_Pos_00010041_11, SLang_Pos_00010042_11 and
            // SLang_Pos_00010049_11. The values in this block replace the ones set earlier in the
            // method.
            SLang_Pos_00010037_12 = "Modo WiFi";
            SLang_All_00230201_03 = "Configuração dos parâmetros";
            SLang_All_00230201_04 = "Nome do Bluetooth:";
            SLang_All_00230201_05 = "Senha Bluetooth:";
            SLang_All_00230201_07 = "4 dígitos";
            SLang_All_00210129_13 = "Senha necessária";
            SLang_All_00230201_14 = "Mini programa";
            SLang_Pos_00010083_11 = "Função de ligação múltipla";
            SLang_Pos_00010041_11 = "abrir";
            SLang_Pos_00010042_11 = "fechar";
            SLang_Pos_00010049_11 = "Configurar";
            SLang_All_00240922_23 = "Configuração do IP";
            SLang_All_00241109_00 = "Endereço IP";
            SLang_All_00241109_01 = "pesquisa";
            SLang_All_00241109_02 = "configurar";
            SLang_All_00241109_03 = "Indique a informação correcta";
            SLang_All_00241109_04 = "Selecione a impressora cujo IP você deseja modificar";
            // The SLang_All_00241209_ group covers connection and cash-drawer results and printer
            // status words for paper, cover, feed button, cutter and head. Index 10 is not
            // assigned here, so it keeps its earlier value.
            SLang_All_00241209_00 = "A impressora não está conectada ou a ferramenta não suporta este modelo";
            SLang_All_00241209_01 = "Por favor conecte a impressora através do USB";
            SLang_All_00241209_02 = "A caixa de dinheiro foi aberta com sucesso!";
            SLang_All_00241209_03 = "Erro: A abertura da caixa de dinheiro falhou!";
            SLang_All_00241209_04 = "MAC usado";
            SLang_All_00241209_05 = "Versão da Firmware";
            SLang_All_00241209_06 = "Temperatura da cabeça";
            SLang_All_00241209_07 = "limiar AD";
            SLang_All_00241209_08 = "O papel acabará";
            SLang_All_00241209_09 = "Há papel";
            SLang_All_00241209_11 = "Falta de papel";
            SLang_All_00241209_12 = "Impressão em curso";
            SLang_All_00241209_13 = "estejam prontos";
            SLang_All_00241209_14 = "Abre a tampa";
            SLang_All_00241209_15 = "O botão de alimentação é apertado";
            SLang_All_00241209_16 = "Erro de corte da lâmina!";
            SLang_All_00241209_17 = "Há erros não recuperáveis";
            SLang_All_00241209_18 = "Imprimir sobrecarga na cabeça";
            SLang_All_00241209_19 = "Testes na fábrica";
            // These four texts name the feed-button function and its three choices: print the
            // template, cut paper or advance paper.
            SLang_All_00250219_11 = "Função do botão de Avanço";
            SLang_All_00250219_12 = "Imprimir o modelo";
            SLang_All_00250219_13 = "Cortar papel";
            SLang_All_00250219_14 = "Avançar papel";
        }
        # endregion

        # region public static void InitLanguage_ko_KR()
        /// <summary>
        /// Assigns the ko_KR texts. The set of fields differs from InitLanguage_pt_BR: it adds the
        /// buzzer, logo, serial, Bluetooth, code-page and paper-detection groups and omits the
        /// firmware-download, IP-configuration, status and feed-button groups, which keep the
        /// values from any earlier call.
        /// </summary>
        public static void InitLanguage_ko_KR()
        {
            SLang_Pos_00020001_11 = "Utilitário impressora térmica Ver. ";
            SLang_Pos_00020002_11 = "Utilitário impressora térmica";
            SLang_Pos_00020003_11 = "Ver.";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Comprimento de impressão";
            SLang_Pos_00020007_11 = "Comprimento de impressão:";
            SLang_Pos_00020008_11 = "Muito baixo";
            SLang_Pos_00020009_11 = "Baixa";
            SLang_Pos_00020010_11 = "Padrão";
            SLang_Pos_00020011_11 = "Alto";
            SLang_Pos_00020012_11 = "Padrão";
            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            SLang_Pos_00020016_11 = "Shentong";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "Todos os dias";
            SLang_Pos_00020020_11 = "Applet";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Parcela postal";
            SLang_Pos_00020023_11 = "Quilo";
            SLang_Pos_00020024_11 = "Wrap novato";
            SLang_Pos_00020025_11 = "Porta de comunicação：";
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Ler";

            // "Pode ser definido"
            SLang_Pos_00010007_11 = "Pode ser definido";
            SLang_Pos_00010008_11 = "0: muito baixo, 1: baixo, 2: padr?o, 3: alto";
            SLang_Pos_00010009_11 = "1: muito baixo, 2: baixo, 3: padr?o, 4: alto";
            SLang_Pos_00010010_11 = "Tipo de campainha";
            SLang_Pos_00010011_11 = "Campainha incorporada";
            SLang_Pos_00010012_11 = "Campainha externa da porta 1 da caixa de caixas";
            SLang_Pos_00010013_11 = "Campainha externa da porta 2 da caixa de caixas";
            SLang_Pos_00010014_11 = "{0}Milissegundo";
            SLang_Pos_00010016_11 = "Número de pontos impressos";
            SLang_Pos_00010017_11 = "Tempos de aquecimento da peça principal";
            SLang_Pos_00010018_11 = "Tempos de operação do cortador";
            SLang_Pos_00010018_12 = "Tempos de operação do cortador:";
            SLang_Pos_00010019_11 = "Tempo de execução da impressora (minutos)";
            SLang_Pos_00010020_11 = "Limpar";
            SLang_Pos_00010021_11 = "Fechar";
            SLang_Pos_00010022_11 = "A instrução foi emitida com sucesso.";
            SLang_Pos_00010023_11 = "Quilometragem de impressão";
            SLang_Pos_00010024_11 = "Configurar";
            SLang_Pos_00010025_11 = "Definições de configuração";
            SLang_Pos_00010026_11 = "Verifique se o modelo é consistente";
            SLang_Pos_00010027_11 = "Função de applet";
            SLang_Pos_00010028_11 = "Falha na aquisição do parâmetro !";
            SLang_Pos_00010029_11 = "Entre no modo OTA";
            SLang_Pos_00010030_11 = "Os modelos que suportam esta operação são {0}.";

            SLang_Pos_00010031_11 = "Nome do Bluetooth：";
            SLang_Pos_00010031_12 = "Nome do Bluetooth";
            SLang_Pos_00010032_11 = "Senha Bluetooth：";
            SLang_Pos_00010032_12 = "Senha Bluetooth";
            SLang_Pos_00010033_11 = "({0} Dígitos)";
            SLang_Pos_00010034_11 = "Emparelhamento simples";
            SLang_Pos_00010035_11 = "Exibir informações da nota";
            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            // Only this label and the paper-type texts SLang_Pos_00010069_11 to
            // SLang_Pos_00010072_11 differ from the matching lines in the first block of
            // InitLanguage_pt_BR.
            SLang_Pos_00010037_12 = "WiFi 모드";
            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";
            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";
            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";
            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";
            SLang_Pos_00010069_11 = "용지 유형：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "연속지";
            SLang_Pos_00010071_11 = "검은 표지";
            SLang_Pos_00010072_11 = "라벨지";
            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";

            SLang_Pos_00010083_11 = "多链接功能";


            // In the SLang_All_00221226_ buzzer texts, index 04 and index 08 hold the same text,
            // as do 05 and 09. A wording change meant for both places has to edit both fields.
            SLang_All_00221226_01 = "버저 사용";
            SLang_All_00221226_02 = "버저 볼륨";
            SLang_All_00221226_03 = "내부 버저";
            SLang_All_00221226_04 = "자르기시 버저 울리기";
            SLang_All_00221226_05 = "재생 횟수";
            SLang_All_00221226_06 = "재생 시간";
            SLang_All_00221226_07 = "재생 간격";
            SLang_All_00221226_08 = "자르기시 버저 울리기";
            SLang_All_00221226_09 = "재생 횟수";
            SLang_All_00210307_11 = "외부 버저";
            // SLang_All_00210131_11 is assigned again further down with a different text, and that
            // later value is the one that remains.
            SLang_All_00210131_11 = "AD 임계값 설정";
            SLang_All_00210191_54 = "시리얼 포트 설정";
            SLang_All_00210191_55 = "언어 및 문자 설정";
            SLang_All_00210305_11 = "자르기 설정";
            SLang_All_00210304_11 = "버저 설정";
            SLang_All_00231212_08 = "로고 인쇄 설정";
            // This overrides the value given to SLang_Pos_00010024_11 near the top of the method,
            // and this later text is the one left in the field.
            SLang_Pos_00010024_11 = "설정";
            SLang_All_00231212_01 = "영수증 상단";
            SLang_All_00231212_02 = "영수증 하단";
            SLang_All_00231212_03 = "위치";
            SLang_All_00231212_04 = "이미지 번호";
            SLang_All_00231212_05 = "왼쪽";
            SLang_All_00231212_06 = "오른쪽";
            SLang_All_00231212_07 = "가운데";
            SLang_All_00231212_09 = "없음";
            SLang_All_00210128_99 = "스캔";

            SLang_All_00210128_51 = "WiFi 이름";



            // These four lines reassign fields set in the first block of the method, so the values
            // here are the ones that remain after the call.
            SLang_Pos_00010083_11 = "다중 링크 기능";
            SLang_Pos_00010041_11 = "열기";
            SLang_Pos_00010042_11 = "닫기";
            SLang_Pos_00010049_11 = "설정";
            SLang_All_00210129_13 = "암호 필요";

            // The SLang_All_00230201_ group holds the Bluetooth settings texts. Index 06 is not
            // assigned in this method, so it keeps its earlier value.
            SLang_All_00230201_01 = "Bluetooth 기능 설정";
            SLang_All_00230201_02 = "Bluetooth 켜기";
            SLang_All_00230201_03 = "설정";
            SLang_All_00230201_04 = "Bluetooth 이름:";
            SLang_All_00230201_05 = "Bluetooth 암호:";
            SLang_All_00230201_07 = "숫자 4개";
            SLang_All_00230201_08 = "Bluetooth 매개 변수 복원";
            SLang_All_00230201_09 = "Bluetooth 프로그램 버전 번호 가져오기";
            SLang_All_00230201_10 = "Bluetooth 서비스 마스크";
            SLang_All_00230201_11 = "마스크";
            SLang_All_00230201_12 = "프로그램 업그레이드 모드로 들어가기";
            SLang_All_00230201_13 = "Bluetooth MAC 주소 설정";
            SLang_All_00230201_14 = "애플릿 기능";
            // This reassigns SLang_Pos_00030002_11 from its value at the top of the method.
            SLang_Pos_00030002_11 = "읽기";
            SLang_All_00230821_09 = "Bluetooth 이름에 맥 접미사 추가";

            SLang_All_00230821_10 = "포트 설정";

            SLang_All_00210218_11 = "코드 페이지";
            SLang_All_00210092_15 = "중국어 간체";
            SLang_All_00210092_16 = "중국어 번체";

            SLang_All_00230223_01 = "왼쪽 검정 표지";
            SLang_All_00230107_01 = "웹 파일 다운로드";
            SLang_All_00230107_02 = "웹 파일";
            SLang_All_00230107_03 = "파일 유형";
            SLang_All_00230107_04 = "파일 이름";
            SLang_All_00230107_05 = "다운로드";
            SLang_All_00230109_01 = "진행률:";
            SLang_All_00210292_11 = "설정 읽기";
            SLang_All_00210102_16 = "설정 쓰기";
            SLang_All_00210220_11 = "USB 설정";
            SLang_All_00210091_11 = "용지 감지 설정";
            SLang_All_00210131_12 = "용지 두께 감지";
            SLang_All_00210131_11 = "용지 인식 두께 설정";
            SLang_All_00210350_11 = "글자 인쇄 테스트";
            SLang_All_00210275_11 = "로딩 설정";
        }
        # endregion



        #region public static void InitLanguageFromD()
        /// <summary>
        /// Forwards to InitLanguageFromD_1 and does no work of its own, so both methods fill the
        /// same fields.
        /// </summary>
        public static void InitLanguageFromD()
        {
            InitLanguageFromD_1();
        }

        /// <summary>
        /// Fills the texts that come from the resources.
        /// </summary>
        public static void InitLanguageFromD_1()
        {
            // The resource initializer runs first and InitLanguage_ResourceMine_2 second, so a
            // field that both assign ends with the second one's value.
            GlobalLang_ResourceMine.InitLanguage_ResourceMine();
            InitLanguage_ResourceMine_2();
        }
        #endregion



        /// <summary>
        /// Loads BritetoLangDll.dll once, binds its exports to delegates and calls LangInit. If the
        /// file is absent, nothing is loaded and every wrapper below stays a no-op, because the
        /// delegates remain null.
        /// </summary>
        public static void LoadLangDll()
        {
            // Receives the Marshal.GetLastWin32Error code after each export lookup; each
            // assignment overwrites the previous one.
            Int32 tmpfErrorCode;

            // With a separator of "\" this gives GBasePath + "Briteto\BritetoDll\BritetoLangDll.dll", so
            // GBasePath has to end with a separator already.
            LangDllFile = GlobalUtilityVar.GBasePath 
                        + "Briteto"
                        + GlobalUtilityVar.GDirectorySeparator
                        + "BritetoDll"
                        + GlobalUtilityVar.GDirectorySeparator
                        + "BritetoLangDll.dll";


            // LangDllHLoadIs keeps a second call from loading the module again while it is loaded.
            // When the file is absent the flag stays false, so each later call checks the path
            // again.
            if (!LangDllHLoadIs
                && System.IO.File.Exists(LangDllFile))
            {

                // The handle stays in LangDllH, which LangDllInvoke reads for every export lookup
                // and FreeLangDll later passes to FreeLibrary.
                LangDllH = GlobalCmnVar.LoadLibrary(LangDllFile);

                // Binding happens only while LangInit is unbound; FreeLangDll clears the
                // delegates, so a later reload binds them again to the new module.
                if (The_Delegate_LangInit == null)
                {
                    // If a lookup yields IntPtr.Zero, Marshal.GetDelegateForFunctionPointer throws
                    // ArgumentNullException. The exception then leaves LoadLangDll before LangInit
                    // runs and before LangDllHLoadIs is set.
                    The_Delegate_LangInit = (Delegate_LangInit)LangDllInvoke("LangInit", typeof(Delegate_LangInit));
                    tmpfErrorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();


                    The_Delegate_LangUnInit = (Delegate_LangUnInit)LangDllInvoke("LangUnInit", typeof(Delegate_LangUnInit));
                    tmpfErrorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();


                    The_Delegate_LangSetLanguageID = (Delegate_LangSetLanguageID)LangDllInvoke("LangSetLanguageID", typeof(Delegate_LangSetLanguageID));
                    tmpfErrorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();


                    The_Delegate_LangGet = (Delegate_LangGet)LangDllInvoke("LangGet", typeof(Delegate_LangGet));
                    tmpfErrorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();

                    The_Delegate_LangReadIni = (Delegate_LangReadIni)LangDllInvoke("LangReadIni", typeof(Delegate_LangReadIni));
                    tmpfErrorCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                }

                // The library's own initialization runs only after all five lookups have been
                // attempted. Through the wrapper, it is skipped if The_Delegate_LangInit ended up
                // null.
                LangInit();

                // This is set last, so the flag reads true only after binding and LangInit have
                // returned without an exception.
                LangDllHLoadIs = true;
            }
        }




        /// <summary>
        /// Shuts the library down and unloads it. If no delegate is bound and the flag is false,
        /// the call does nothing.
        /// </summary>
        public static void FreeLangDll()
        {
            // This has to run before FreeLibrary, because the delegate points into the module's
            // code, and that code is no longer mapped after the unload.
            LangUnInit();

            if (LangDllHLoadIs)
            {
                GlobalCmnVar.FreeLibrary(LangDllH);
                // Clearing the delegates makes every wrapper a no-op again. It also lets the null
                // check in LoadLangDll bind fresh delegates to the next module it loads.
                The_Delegate_LangInit = null;
                The_Delegate_LangUnInit = null;
                The_Delegate_LangSetLanguageID = null;
                The_Delegate_LangGet = null;
                The_Delegate_LangReadIni = null;
                LangDllHLoadIs = false;
            }
        }


        /// <summary>
        /// Looks up an export by name in the module held in LangDllH and wraps its address in a
        /// delegate of type t. t has to be a non-generic delegate type whose signature matches the
        /// native function.
        /// </summary>
        public static Delegate LangDllInvoke(string APIName, Type t)
        {
            IntPtr tmpfProcAddress = GlobalCmnVar.GetProcAddress(LangDllH, APIName);
            return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer(tmpfProcAddress, t);
        }


        /// <summary>
        /// Forwards to the library's initializer. It does nothing when the delegate is not bound,
        /// as before LoadLangDll has bound it or after FreeLangDll has cleared it.
        /// </summary>
        public static void LangInit()
        {
            if (The_Delegate_LangInit != null)
            {
                The_Delegate_LangInit();
            }
        }


        /// <summary>
        /// Copies the language id into a StringBuilder with an initial capacity of 255. The interop
        /// marshaller passes that builder to the native call as a character buffer; nothing happens
        /// when the export is not bound.
        /// </summary>
        public static void LangSetLanguageID(String tmpfLangId)
        {
            if (The_Delegate_LangSetLanguageID != null)
            {
                StringBuilder LangId1 = new StringBuilder(255);

                LangId1.Append(tmpfLangId);

                The_Delegate_LangSetLanguageID(LangId1);

                tmpfLangId = LangId1.ToString();
            }
        }

        /// <summary>
        /// Forwards to the library's shutdown export. FreeLangDll calls it before the module is
        /// released.
        /// </summary>
        public static void LangUnInit()
        {
            if (The_Delegate_LangUnInit != null)
            {
                The_Delegate_LangUnInit();
            }
        }

        /// <summary>
        /// Returns the library's result for the key and lets it write the text into
        /// tmpfP_LangValue, with tmpfLangValueSize passed as the buffer size. When the export is
        /// not bound it returns false and leaves the buffer untouched.
        /// </summary>
        public static bool CallLangGet(StringBuilder tmpfP_LangKey, ref StringBuilder tmpfP_LangValue, int tmpfLangValueSize)
        {
            if (The_Delegate_LangGet != null)
            {
                return The_Delegate_LangGet(tmpfP_LangKey, tmpfP_LangValue, tmpfLangValueSize);
            }
            
            return false;
        }

        /// <summary>
        /// Wraps CallLangGet for callers that only want a string. It returns the buffer's contents
        /// and ignores the bool result, so with the library unbound the untouched buffer yields an
        /// empty string.
        /// </summary>
        public static string LangGet(String tmpfLangKey)
        {
            StringBuilder tmpfHandKey = new StringBuilder();
            // The buffer capacity and the size handed to the native side both come from this one
            // value, so they stay equal if it is changed.
            int LangValSize = 1000;
            StringBuilder tmpfHandValue = new StringBuilder(LangValSize);

            tmpfHandKey.Append(tmpfLangKey);

            CallLangGet(tmpfHandKey, ref tmpfHandValue, LangValSize);

            return tmpfHandValue.ToString();
        }




        /// <summary>
        /// Asks the library to read the value named by file name, section and key into
        /// tmpfP_LangValue, passing tmpf_LangValueSize as the buffer size. When the export is not
        /// bound, the buffer is left as the caller passed it.
        /// </summary>
        public static void LangReadIni(StringBuilder tmpfP_strFN, StringBuilder tmpfP_strSection, StringBuilder tmpfP_strKey,
                        StringBuilder tmpfP_LangValue, Int32 tmpf_LangValueSize
                        )
        {
            if (The_Delegate_LangReadIni != null)
            {
                The_Delegate_LangReadIni(tmpfP_strFN, tmpfP_strSection, tmpfP_strKey,
                    tmpfP_LangValue, tmpf_LangValueSize);
            }
        }
    }
}
