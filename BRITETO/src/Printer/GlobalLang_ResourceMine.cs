using System.Windows.Forms;

using BRITETO.Printer.PrinterConfigure;

//多语言所有处理函数

namespace BRITETO.Printer {
    /// <summary>
    /// 有关ResourceMine.resx里面的资源参数。
    /// </summary>
    public class GlobalLang_ResourceMine {
        /// <summary>
        /// 只提供通讯测试。
        /// </summary>
        public static string justSupplyComTest="";//ResourceMine.justSupplyComTest

        /// <summary>
        /// USB信息：
        /// </summary>
        public static string msgPNR="";//ResourceMine.msgPNR

        /// <summary>
        /// 打开串口失败!
        /// </summary>
        public static string connectFailure="";//ResourceMine.connectFailure

        /// <summary>
        /// 打开串口成功!
        /// </summary>
        public static string connectSuccess="";//ResourceMine.connectSuccess

        /// <summary>
        /// 参数错误。
        /// </summary>
        public static string parameterError="";//ResourceMine.parameterError

        /// <summary>
        /// 通信失败
        /// </summary>
        public static string communicationfailure="";//ResourceMine.communicationfailure

        /// <summary>
        /// PNR联机
        /// </summary>
        public static string msgPR="";//ResourceMine.msgPR

        /// <summary>
        /// 错误。
        /// </summary>
        public static string errorMessage="";//ResourceMine.errorMessage

        //用到的
        /// <summary>
        /// 保存设定成功
        /// </summary>
        public static string SavingSettingOK="";//ResourceMine.SavingSettingOK

        /// <summary>
        /// 设置成功，重启打印机后生效！
        /// </summary>
        public static string SetOKRestaring="";//ResourceMine.SetOKRestaring

        /// <summary>
        /// 设置成功
        /// </summary>
        public static string SettingsSuccess="";//ResourceMine.SettingsSuccess

        /// <summary>
        /// 设定失败
        /// </summary>
        public static string SettingsFailure="";//ResourceMine.SettingsFailure

        /// <summary>
        /// 读取数据未完成！
        /// </summary>
        public static string ReadDataNotSucess="";//ResourceMine.ReadDataNotSucess

        /// <summary>
        /// 系统不能校验通过。
        /// </summary>
        public static string CheckCodeMismatched="";//ResourceMine.CheckCodeMismatched


        //====================================

        /// <summary>
        /// 从ResourceMine.resx读取多语言资源参数。
        /// </summary>
        public static void InitLanguage_ResourceMine() {
            // Copies each localized string from the ResourceMine resources into the static fields;
            // until this runs, every field stays an empty string.
            justSupplyComTest=ResourceMine.justSupplyComTest;

            // The resource lookup follows the current UI culture at the time of this call, so
            // calling it again after a language switch refreshes the texts.
            msgPNR=ResourceMine.msgPNR;

            connectFailure=ResourceMine.connectFailure;

            connectSuccess=ResourceMine.connectSuccess;

            parameterError=ResourceMine.parameterError;

            communicationfailure=ResourceMine.communicationfailure;

            msgPR=ResourceMine.msgPR;

            errorMessage=ResourceMine.errorMessage;

            // The strings from here on are the ones marked as used; each is read fresh from the
            // resources at this point, not cached elsewhere.
            SavingSettingOK=ResourceMine.SavingSettingOK;

            SetOKRestaring=ResourceMine.SetOKRestaring;

            SettingsSuccess=ResourceMine.SettingsSuccess;

            SettingsFailure=ResourceMine.SettingsFailure;

            ReadDataNotSucess=ResourceMine.ReadDataNotSucess;

            // Adding a message needs both a static field above and a matching assignment here,
            // otherwise it stays empty.
            CheckCodeMismatched=ResourceMine.CheckCodeMismatched;
        }
    }
}
