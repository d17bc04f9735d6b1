namespace BRITETO.Printer.PrinterConfigure.BRITETO.Printer.Cmn {
    /// <summary>
    /// 自述参考。
    /// </summary>
	class GlobalReadme01 {
	}
}
