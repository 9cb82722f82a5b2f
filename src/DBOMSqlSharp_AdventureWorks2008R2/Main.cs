using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DBOMSqlSharp_AdventureWorks2008R2
{
    public partial class Main : Form
    {
        #region Private methods

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode trnSelect1_Msdn = new System.Windows.Forms.TreeNode("1. SELECT");
            System.Windows.Forms.TreeNode trnSelect2_Msdn = new System.Windows.Forms.TreeNode("2. SELECT");
            System.Windows.Forms.TreeNode trnSelect3_Msdn = new System.Windows.Forms.TreeNode("3. SELECT");
            System.Windows.Forms.TreeNode trnSelect4_Msdn = new System.Windows.Forms.TreeNode("4. SELECT");
            System.Windows.Forms.TreeNode trnSelect5_Msdn = new System.Windows.Forms.TreeNode("5. SELECT");
            System.Windows.Forms.TreeNode trnSelect6_Msdn = new System.Windows.Forms.TreeNode("6. SELECT");
            System.Windows.Forms.TreeNode trnSelect7_Msdn = new System.Windows.Forms.TreeNode("7. SELECT");
            System.Windows.Forms.TreeNode trnSelect8_Msdn = new System.Windows.Forms.TreeNode("8. SELECT");
            System.Windows.Forms.TreeNode trnSelect9_Msdn = new System.Windows.Forms.TreeNode("9. SELECT");
            System.Windows.Forms.TreeNode trnSelect10_Msdn = new System.Windows.Forms.TreeNode("10. SELECT");
            System.Windows.Forms.TreeNode trnSelect11_Msdn = new System.Windows.Forms.TreeNode("11. SELECT");
            System.Windows.Forms.TreeNode trnSelect12_Msdn = new System.Windows.Forms.TreeNode("12. SELECT");
            System.Windows.Forms.TreeNode trnSelect13_Msdn = new System.Windows.Forms.TreeNode("13. SELECT");
            System.Windows.Forms.TreeNode trnSelect14_Msdn = new System.Windows.Forms.TreeNode("14. SELECT");
            System.Windows.Forms.TreeNode trnSelect15_Msdn = new System.Windows.Forms.TreeNode("15. SELECT");
            System.Windows.Forms.TreeNode trnSelect16_Msdn = new System.Windows.Forms.TreeNode("16. SELECT");
            System.Windows.Forms.TreeNode trnSelect17_Msdn = new System.Windows.Forms.TreeNode("17. SELECT");
            System.Windows.Forms.TreeNode trnSelect18_Msdn = new System.Windows.Forms.TreeNode("18. SELECT");
            System.Windows.Forms.TreeNode trnSelect19_Msdn = new System.Windows.Forms.TreeNode("19. SELECT");
            System.Windows.Forms.TreeNode trnSelect20_Msdn = new System.Windows.Forms.TreeNode("20. SELECT");
            System.Windows.Forms.TreeNode trnSelect21_Msdn = new System.Windows.Forms.TreeNode("21. SELECT");
            System.Windows.Forms.TreeNode trnSelect22_Msdn = new System.Windows.Forms.TreeNode("22. SELECT");
            System.Windows.Forms.TreeNode trnSelect23_Msdn = new System.Windows.Forms.TreeNode("23. SELECT");
            System.Windows.Forms.TreeNode trnSelect24_Msdn = new System.Windows.Forms.TreeNode("24. SELECT");
            System.Windows.Forms.TreeNode trnSelect25_Msdn = new System.Windows.Forms.TreeNode("25. SELECT");
            System.Windows.Forms.TreeNode trnSelect26_Msdn = new System.Windows.Forms.TreeNode("26. SELECT");
            System.Windows.Forms.TreeNode trnSelect27_Msdn = new System.Windows.Forms.TreeNode("27. SELECT");
            System.Windows.Forms.TreeNode trnSelect28_Msdn = new System.Windows.Forms.TreeNode("28. SELECT");
            System.Windows.Forms.TreeNode trnSelect29_Msdn = new System.Windows.Forms.TreeNode("29. SELECT");
            System.Windows.Forms.TreeNode trnSelect30_Msdn = new System.Windows.Forms.TreeNode("30. SELECT");
            System.Windows.Forms.TreeNode trnSelect31_Msdn = new System.Windows.Forms.TreeNode("31. SELECT");
            System.Windows.Forms.TreeNode trnSelect32_Msdn = new System.Windows.Forms.TreeNode("32. SELECT");
            System.Windows.Forms.TreeNode trnSelect33_Msdn = new System.Windows.Forms.TreeNode("33. SELECT");
            System.Windows.Forms.TreeNode trnSelect34_Msdn = new System.Windows.Forms.TreeNode("34. SELECT");
            System.Windows.Forms.TreeNode trnSelect35_Msdn = new System.Windows.Forms.TreeNode("35. SELECT");
            System.Windows.Forms.TreeNode trnSelect36_Msdn = new System.Windows.Forms.TreeNode("36. SELECT");
            System.Windows.Forms.TreeNode trnSelect37_Msdn = new System.Windows.Forms.TreeNode("37. SELECT");
            System.Windows.Forms.TreeNode trnSelect38_Msdn = new System.Windows.Forms.TreeNode("38. SELECT");
            System.Windows.Forms.TreeNode trnSelect39_Msdn = new System.Windows.Forms.TreeNode("39. SELECT");
            System.Windows.Forms.TreeNode trnSelect40_Msdn = new System.Windows.Forms.TreeNode("40. SELECT");
            System.Windows.Forms.TreeNode trnSelectExamples_Msdn = new System.Windows.Forms.TreeNode("SELECT Examples", new System.Windows.Forms.TreeNode[] {
            trnSelect1_Msdn,
            trnSelect2_Msdn,
            trnSelect3_Msdn,
            trnSelect4_Msdn,
            trnSelect5_Msdn,
            trnSelect6_Msdn,
            trnSelect7_Msdn,
            trnSelect8_Msdn,
            trnSelect9_Msdn,
            trnSelect10_Msdn,
            trnSelect11_Msdn,
            trnSelect12_Msdn,
            trnSelect13_Msdn,
            trnSelect14_Msdn,
            trnSelect15_Msdn,
            trnSelect16_Msdn,
            trnSelect17_Msdn,
            trnSelect18_Msdn,
            trnSelect19_Msdn,
            trnSelect20_Msdn,
            trnSelect21_Msdn,
            trnSelect22_Msdn,
            trnSelect23_Msdn,
            trnSelect24_Msdn,
            trnSelect25_Msdn,
            trnSelect26_Msdn,
            trnSelect27_Msdn,
            trnSelect28_Msdn,
            trnSelect29_Msdn,
            trnSelect30_Msdn,
            trnSelect31_Msdn,
            trnSelect32_Msdn,
            trnSelect33_Msdn,
            trnSelect34_Msdn,
            trnSelect35_Msdn,
            trnSelect36_Msdn,
            trnSelect37_Msdn,
            trnSelect38_Msdn,
            trnSelect39_Msdn,
            trnSelect40_Msdn});
            System.Windows.Forms.TreeNode trnGroupBy1_Msdn = new System.Windows.Forms.TreeNode("1. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy2_Msdn = new System.Windows.Forms.TreeNode("2. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy3_Msdn = new System.Windows.Forms.TreeNode("3. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy4_Msdn = new System.Windows.Forms.TreeNode("4. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy5_Msdn = new System.Windows.Forms.TreeNode("5. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy6_Msdn = new System.Windows.Forms.TreeNode("6. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy7_Msdn = new System.Windows.Forms.TreeNode("7. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy8_Msdn = new System.Windows.Forms.TreeNode("8. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy9_Msdn = new System.Windows.Forms.TreeNode("9. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy10_Msdn = new System.Windows.Forms.TreeNode("10. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy11_Msdn = new System.Windows.Forms.TreeNode("11. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy12_Msdn = new System.Windows.Forms.TreeNode("12. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy13_Msdn = new System.Windows.Forms.TreeNode("13. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy14_Msdn = new System.Windows.Forms.TreeNode("14. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy15_Msdn = new System.Windows.Forms.TreeNode("15. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy16_Msdn = new System.Windows.Forms.TreeNode("16. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy17_Msdn = new System.Windows.Forms.TreeNode("17. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy18_Msdn = new System.Windows.Forms.TreeNode("18. GROUP BY");
            System.Windows.Forms.TreeNode trnGroupBy_Msdn = new System.Windows.Forms.TreeNode("GROUP BY", new System.Windows.Forms.TreeNode[] {
            trnGroupBy1_Msdn,
            trnGroupBy2_Msdn,
            trnGroupBy3_Msdn,
            trnGroupBy4_Msdn,
            trnGroupBy5_Msdn,
            trnGroupBy6_Msdn,
            trnGroupBy7_Msdn,
            trnGroupBy8_Msdn,
            trnGroupBy9_Msdn,
            trnGroupBy10_Msdn,
            trnGroupBy11_Msdn,
            trnGroupBy12_Msdn,
            trnGroupBy13_Msdn,
            trnGroupBy14_Msdn,
            trnGroupBy15_Msdn,
            trnGroupBy16_Msdn,
            trnGroupBy17_Msdn,
            trnGroupBy18_Msdn});
            System.Windows.Forms.TreeNode trnOrderBy1_Msdn = new System.Windows.Forms.TreeNode("1. ORDER BY");
            System.Windows.Forms.TreeNode trnOrderBy2_Msdn = new System.Windows.Forms.TreeNode("2. ORDER BY");
            System.Windows.Forms.TreeNode trnOrderBy3_Msdn = new System.Windows.Forms.TreeNode("3. ORDER BY");
            System.Windows.Forms.TreeNode trnOrderBy4_Msdn = new System.Windows.Forms.TreeNode("4. ORDER BY");
            System.Windows.Forms.TreeNode trnOrderBy_Msdn = new System.Windows.Forms.TreeNode("ORDER BY", new System.Windows.Forms.TreeNode[] {
            trnOrderBy1_Msdn,
            trnOrderBy2_Msdn,
            trnOrderBy3_Msdn,
            trnOrderBy4_Msdn});
            System.Windows.Forms.TreeNode trnCase1_Msdn = new System.Windows.Forms.TreeNode("1. CASE");
            System.Windows.Forms.TreeNode trnCase2_Msdn = new System.Windows.Forms.TreeNode("2. CASE");
            System.Windows.Forms.TreeNode trnCase3_Msdn = new System.Windows.Forms.TreeNode("3. CASE");
            System.Windows.Forms.TreeNode trnCase4_Msdn = new System.Windows.Forms.TreeNode("4. CASE");
            System.Windows.Forms.TreeNode trnCase5_Msdn = new System.Windows.Forms.TreeNode("5. CASE");
            System.Windows.Forms.TreeNode trnCase6_Msdn = new System.Windows.Forms.TreeNode("6. CASE");
            System.Windows.Forms.TreeNode trnCase7_Msdn = new System.Windows.Forms.TreeNode("7. CASE");
            System.Windows.Forms.TreeNode trnCase_Msdn = new System.Windows.Forms.TreeNode("CASE", new System.Windows.Forms.TreeNode[] {
            trnCase1_Msdn,
            trnCase2_Msdn,
            trnCase3_Msdn,
            trnCase4_Msdn,
            trnCase5_Msdn,
            trnCase6_Msdn,
            trnCase7_Msdn});
            System.Windows.Forms.TreeNode trnCte1_Msdn = new System.Windows.Forms.TreeNode("1. CTE");
            System.Windows.Forms.TreeNode trnCte2_Msdn = new System.Windows.Forms.TreeNode("2. CTE");
            System.Windows.Forms.TreeNode trnCte3_Msdn = new System.Windows.Forms.TreeNode("3. CTE");
            System.Windows.Forms.TreeNode trnCte4_Msdn = new System.Windows.Forms.TreeNode("4. CTE");
            System.Windows.Forms.TreeNode trnCte5_Msdn = new System.Windows.Forms.TreeNode("5. CTE");
            System.Windows.Forms.TreeNode trnCte6_Msdn = new System.Windows.Forms.TreeNode("6. CTE");
            System.Windows.Forms.TreeNode trnCte7_Msdn = new System.Windows.Forms.TreeNode("7. CTE");
            System.Windows.Forms.TreeNode trnCte8_Msdn = new System.Windows.Forms.TreeNode("8. CTE");
            System.Windows.Forms.TreeNode trnCte9_Msdn = new System.Windows.Forms.TreeNode("9. CTE");
            System.Windows.Forms.TreeNode trnCte10_Msdn = new System.Windows.Forms.TreeNode("10. CTE");
            System.Windows.Forms.TreeNode trnCte_Msdn = new System.Windows.Forms.TreeNode("CTE", new System.Windows.Forms.TreeNode[] {
            trnCte1_Msdn,
            trnCte2_Msdn,
            trnCte3_Msdn,
            trnCte4_Msdn,
            trnCte5_Msdn,
            trnCte6_Msdn,
            trnCte7_Msdn,
            trnCte8_Msdn,
            trnCte9_Msdn,
            trnCte10_Msdn});
            System.Windows.Forms.TreeNode trnUpdate1_Msdn = new System.Windows.Forms.TreeNode("1. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate2_Msdn = new System.Windows.Forms.TreeNode("2. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate3_Msdn = new System.Windows.Forms.TreeNode("3. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate4_Msdn = new System.Windows.Forms.TreeNode("4. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate5_Msdn = new System.Windows.Forms.TreeNode("5. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate6_Msdn = new System.Windows.Forms.TreeNode("6. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate7_Msdn = new System.Windows.Forms.TreeNode("7. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate8_Msdn = new System.Windows.Forms.TreeNode("8. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate9_Msdn = new System.Windows.Forms.TreeNode("9. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate10_Msdn = new System.Windows.Forms.TreeNode("10. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate11_Msdn = new System.Windows.Forms.TreeNode("11. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate12_Msdn = new System.Windows.Forms.TreeNode("12. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate13_Msdn = new System.Windows.Forms.TreeNode("13. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate14_Msdn = new System.Windows.Forms.TreeNode("14. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate15_Msdn = new System.Windows.Forms.TreeNode("15. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate16_Msdn = new System.Windows.Forms.TreeNode("16. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate17_Msdn = new System.Windows.Forms.TreeNode("17. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate_Msdn = new System.Windows.Forms.TreeNode("UPDATE", new System.Windows.Forms.TreeNode[] {
            trnUpdate1_Msdn,
            trnUpdate2_Msdn,
            trnUpdate3_Msdn,
            trnUpdate4_Msdn,
            trnUpdate5_Msdn,
            trnUpdate6_Msdn,
            trnUpdate7_Msdn,
            trnUpdate8_Msdn,
            trnUpdate9_Msdn,
            trnUpdate10_Msdn,
            trnUpdate11_Msdn,
            trnUpdate12_Msdn,
            trnUpdate13_Msdn,
            trnUpdate14_Msdn,
            trnUpdate15_Msdn,
            trnUpdate16_Msdn,
            trnUpdate17_Msdn});
            System.Windows.Forms.TreeNode trnMsdn = new System.Windows.Forms.TreeNode("MSDN", new System.Windows.Forms.TreeNode[] {
            trnSelectExamples_Msdn,
            trnGroupBy_Msdn,
            trnOrderBy_Msdn,
            trnCase_Msdn,
            trnCte_Msdn,
            trnUpdate_Msdn});
            System.Windows.Forms.TreeNode trnSelect1_General = new System.Windows.Forms.TreeNode("1. SELECT");
            System.Windows.Forms.TreeNode trnSelect2_General = new System.Windows.Forms.TreeNode("2. SELECT");
            System.Windows.Forms.TreeNode trnSelect3_General = new System.Windows.Forms.TreeNode("3. SELECT");
            System.Windows.Forms.TreeNode trnSelect4_General = new System.Windows.Forms.TreeNode("4. SELECT");
            System.Windows.Forms.TreeNode trnSelect5_General = new System.Windows.Forms.TreeNode("5. SELECT");
            System.Windows.Forms.TreeNode trnSelect6_General = new System.Windows.Forms.TreeNode("6. SELECT");
            System.Windows.Forms.TreeNode trnSelect7_General = new System.Windows.Forms.TreeNode("7. SELECT");
            System.Windows.Forms.TreeNode trnSelectExamples_General = new System.Windows.Forms.TreeNode("SELECT Examples", new System.Windows.Forms.TreeNode[] {
            trnSelect1_General,
            trnSelect2_General,
            trnSelect3_General,
            trnSelect4_General,
            trnSelect5_General,
            trnSelect6_General,
            trnSelect7_General});
            System.Windows.Forms.TreeNode trnSetOperators1_General = new System.Windows.Forms.TreeNode("1. SET");
            System.Windows.Forms.TreeNode trnSetOperators2_General = new System.Windows.Forms.TreeNode("2. SET");
            System.Windows.Forms.TreeNode trnSetOperators3_General = new System.Windows.Forms.TreeNode("3. SET");
            System.Windows.Forms.TreeNode trnSetOperators4_General = new System.Windows.Forms.TreeNode("4. SET");
            System.Windows.Forms.TreeNode trnSetOperators5_General = new System.Windows.Forms.TreeNode("5. SET");
            System.Windows.Forms.TreeNode trnSetOperators6_General = new System.Windows.Forms.TreeNode("6. SET");
            System.Windows.Forms.TreeNode trnSetOperators_General = new System.Windows.Forms.TreeNode("SET OPERATORS", new System.Windows.Forms.TreeNode[] {
            trnSetOperators1_General,
            trnSetOperators2_General,
            trnSetOperators3_General,
            trnSetOperators4_General,
            trnSetOperators5_General,
            trnSetOperators6_General});
            System.Windows.Forms.TreeNode trnCte1_General = new System.Windows.Forms.TreeNode("1. CTE");
            System.Windows.Forms.TreeNode trnCte2_General = new System.Windows.Forms.TreeNode("2. CTE");
            System.Windows.Forms.TreeNode trnCte_General = new System.Windows.Forms.TreeNode("CTE", new System.Windows.Forms.TreeNode[] {
            trnCte1_General,
            trnCte2_General});
            System.Windows.Forms.TreeNode trnUpdate1_General = new System.Windows.Forms.TreeNode("1. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate2_General = new System.Windows.Forms.TreeNode("2. UPDATE");
            System.Windows.Forms.TreeNode trnUpdate_General = new System.Windows.Forms.TreeNode("UPDATE", new System.Windows.Forms.TreeNode[] {
            trnUpdate1_General,
            trnUpdate2_General});
            System.Windows.Forms.TreeNode trnGeneral = new System.Windows.Forms.TreeNode("GENERAL", new System.Windows.Forms.TreeNode[] {
            trnSelectExamples_General,
            trnSetOperators_General,
            trnCte_General,
            trnUpdate_General});
            System.Windows.Forms.TreeNode trnException1_ParameterNotCompatibleException = new System.Windows.Forms.TreeNode("1. When parameters must be compatiple with the input expression of the case");
            System.Windows.Forms.TreeNode trnParameterNotCompatibleException = new System.Windows.Forms.TreeNode("ParameterNotCompatibleException", new System.Windows.Forms.TreeNode[] {
            trnException1_ParameterNotCompatibleException});
            System.Windows.Forms.TreeNode trnException1_ObjectNotReadyForTheProcessException = new System.Windows.Forms.TreeNode("1. Where statement must must be defined before in the SelectQuery to add a Where" +
                " statement");
            System.Windows.Forms.TreeNode trnException2_ObjectNotReadyForTheProcessException = new System.Windows.Forms.TreeNode("2. Where statement must be defined before in the UpdateQuery to add a Where stat" +
                "ement");
            System.Windows.Forms.TreeNode trnObjectNotReadyForTheProcessException = new System.Windows.Forms.TreeNode("ObjectNotReadyForTheProcessException", new System.Windows.Forms.TreeNode[] {
            trnException1_ObjectNotReadyForTheProcessException,
            trnException2_ObjectNotReadyForTheProcessException});
            System.Windows.Forms.TreeNode trnExceptions = new System.Windows.Forms.TreeNode("EXCEPTIONS", new System.Windows.Forms.TreeNode[] {
            trnParameterNotCompatibleException,
            trnObjectNotReadyForTheProcessException});
            this.trvMain = new System.Windows.Forms.TreeView();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.tbpSqlStringHtml = new System.Windows.Forms.TabPage();
            this.wbbSqlStringHtml = new System.Windows.Forms.WebBrowser();
            this.tbpCSharpCode = new System.Windows.Forms.TabPage();
            this.wbbCSharpCode = new System.Windows.Forms.WebBrowser();
            this.tbpSqlString = new System.Windows.Forms.TabPage();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.rtbSqlString = new System.Windows.Forms.RichTextBox();
            this.trvExecution = new System.Windows.Forms.TreeView();
            this.tbcMain = new System.Windows.Forms.TabControl();
            this.tbpConsole = new System.Windows.Forms.TabPage();
            this.rtbConsole = new System.Windows.Forms.RichTextBox();
            this.grbBottom = new System.Windows.Forms.GroupBox();
            this.grbFill = new System.Windows.Forms.GroupBox();
            this.splMain = new System.Windows.Forms.Splitter();
            this.mmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.chbShowExecutionResult = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.tbpSqlStringHtml.SuspendLayout();
            this.tbpCSharpCode.SuspendLayout();
            this.tbpSqlString.SuspendLayout();
            this.tbcMain.SuspendLayout();
            this.tbpConsole.SuspendLayout();
            this.grbBottom.SuspendLayout();
            this.grbFill.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // trvMain
            // 
            this.trvMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvMain.Location = new System.Drawing.Point(3, 16);
            this.trvMain.Name = "trvMain";
            trnSelect1_Msdn.Name = "trnSelect1_Msdn";
            trnSelect1_Msdn.Text = "1. SELECT";
            trnSelect2_Msdn.Name = "trnSelect2_Msdn";
            trnSelect2_Msdn.Text = "2. SELECT";
            trnSelect3_Msdn.Name = "trnSelect3_Msdn";
            trnSelect3_Msdn.Text = "3. SELECT";
            trnSelect4_Msdn.Name = "trnSelect4_Msdn";
            trnSelect4_Msdn.Text = "4. SELECT";
            trnSelect5_Msdn.Name = "trnSelect5_Msdn";
            trnSelect5_Msdn.Text = "5. SELECT";
            trnSelect6_Msdn.Name = "trnSelect6_Msdn";
            trnSelect6_Msdn.Text = "6. SELECT";
            trnSelect7_Msdn.Name = "trnSelect7_Msdn";
            trnSelect7_Msdn.Text = "7. SELECT";
            trnSelect8_Msdn.Name = "trnSelect8_Msdn";
            trnSelect8_Msdn.Text = "8. SELECT";
            trnSelect9_Msdn.Name = "trnSelect9_Msdn";
            trnSelect9_Msdn.Text = "9. SELECT";
            trnSelect10_Msdn.Name = "trnSelect10_Msdn";
            trnSelect10_Msdn.Text = "10. SELECT";
            trnSelect11_Msdn.Name = "trnSelect11_Msdn";
            trnSelect11_Msdn.Text = "11. SELECT";
            trnSelect12_Msdn.Name = "trnSelect12_Msdn";
            trnSelect12_Msdn.Text = "12. SELECT";
            trnSelect13_Msdn.Name = "trnSelect13_Msdn";
            trnSelect13_Msdn.Text = "13. SELECT";
            trnSelect14_Msdn.Name = "trnSelect14_Msdn";
            trnSelect14_Msdn.Text = "14. SELECT";
            trnSelect15_Msdn.Name = "trnSelect15_Msdn";
            trnSelect15_Msdn.Text = "15. SELECT";
            trnSelect16_Msdn.Name = "trnSelect16_Msdn";
            trnSelect16_Msdn.Text = "16. SELECT";
            trnSelect17_Msdn.Name = "trnSelect17_Msdn";
            trnSelect17_Msdn.Text = "17. SELECT";
            trnSelect18_Msdn.Name = "trnSelect18_Msdn";
            trnSelect18_Msdn.Text = "18. SELECT";
            trnSelect19_Msdn.Name = "trnSelect19_Msdn";
            trnSelect19_Msdn.Text = "19. SELECT";
            trnSelect20_Msdn.Name = "trnSelect20_Msdn";
            trnSelect20_Msdn.Text = "20. SELECT";
            trnSelect21_Msdn.Name = "trnSelect21_Msdn";
            trnSelect21_Msdn.Text = "21. SELECT";
            trnSelect22_Msdn.Name = "trnSelect22_Msdn";
            trnSelect22_Msdn.Text = "22. SELECT";
            trnSelect23_Msdn.Name = "trnSelect23_Msdn";
            trnSelect23_Msdn.Text = "23. SELECT";
            trnSelect24_Msdn.Name = "trnSelect24_Msdn";
            trnSelect24_Msdn.Text = "24. SELECT";
            trnSelect25_Msdn.Name = "trnSelect25_Msdn";
            trnSelect25_Msdn.Text = "25. SELECT";
            trnSelect26_Msdn.Name = "trnSelect26_Msdn";
            trnSelect26_Msdn.Text = "26. SELECT";
            trnSelect27_Msdn.Name = "trnSelect27_Msdn";
            trnSelect27_Msdn.Text = "27. SELECT";
            trnSelect28_Msdn.Name = "trnSelect28_Msdn";
            trnSelect28_Msdn.Text = "28. SELECT";
            trnSelect29_Msdn.Name = "trnSelect29_Msdn";
            trnSelect29_Msdn.Text = "29. SELECT";
            trnSelect30_Msdn.Name = "trnSelect30_Msdn";
            trnSelect30_Msdn.Text = "30. SELECT";
            trnSelect31_Msdn.Name = "trnSelect31_Msdn";
            trnSelect31_Msdn.Text = "31. SELECT";
            trnSelect32_Msdn.Name = "trnSelect32_Msdn";
            trnSelect32_Msdn.Text = "32. SELECT";
            trnSelect33_Msdn.Name = "trnSelect33_Msdn";
            trnSelect33_Msdn.Text = "33. SELECT";
            trnSelect34_Msdn.Name = "trnSelect34_Msdn";
            trnSelect34_Msdn.Text = "34. SELECT";
            trnSelect35_Msdn.Name = "trnSelect35_Msdn";
            trnSelect35_Msdn.Text = "35. SELECT";
            trnSelect36_Msdn.Name = "trnSelect36_Msdn";
            trnSelect36_Msdn.Text = "36. SELECT";
            trnSelect37_Msdn.Name = "trnSelect37_Msdn";
            trnSelect37_Msdn.Text = "37. SELECT";
            trnSelect38_Msdn.Name = "trnSelect38_Msdn";
            trnSelect38_Msdn.Text = "38. SELECT";
            trnSelect39_Msdn.Name = "trnSelect39_Msdn";
            trnSelect39_Msdn.Text = "39. SELECT";
            trnSelect40_Msdn.Name = "trnSelect40_Msdn";
            trnSelect40_Msdn.Text = "40. SELECT";
            trnSelectExamples_Msdn.Name = "trnSelectExamples_Msdn";
            trnSelectExamples_Msdn.Text = "SELECT Examples";
            trnGroupBy1_Msdn.Name = "trnGroupBy1_Msdn";
            trnGroupBy1_Msdn.Text = "1. GROUP BY";
            trnGroupBy2_Msdn.Name = "trnGroupBy2_Msdn";
            trnGroupBy2_Msdn.Text = "2. GROUP BY";
            trnGroupBy3_Msdn.Name = "trnGroupBy3_Msdn";
            trnGroupBy3_Msdn.Text = "3. GROUP BY";
            trnGroupBy4_Msdn.Name = "trnGroupBy4_Msdn";
            trnGroupBy4_Msdn.Text = "4. GROUP BY";
            trnGroupBy5_Msdn.Name = "trnGroupBy5_Msdn";
            trnGroupBy5_Msdn.Text = "5. GROUP BY";
            trnGroupBy6_Msdn.Name = "trnGroupBy6_Msdn";
            trnGroupBy6_Msdn.Text = "6. GROUP BY";
            trnGroupBy7_Msdn.Name = "trnGroupBy7_Msdn";
            trnGroupBy7_Msdn.Text = "7. GROUP BY";
            trnGroupBy8_Msdn.Name = "trnGroupBy8_Msdn";
            trnGroupBy8_Msdn.Text = "8. GROUP BY";
            trnGroupBy9_Msdn.Name = "trnGroupBy9_Msdn";
            trnGroupBy9_Msdn.Text = "9. GROUP BY";
            trnGroupBy10_Msdn.Name = "trnGroupBy10_Msdn";
            trnGroupBy10_Msdn.Text = "10. GROUP BY";
            trnGroupBy11_Msdn.Name = "trnGroupBy11_Msdn";
            trnGroupBy11_Msdn.Text = "11. GROUP BY";
            trnGroupBy12_Msdn.Name = "trnGroupBy12_Msdn";
            trnGroupBy12_Msdn.Text = "12. GROUP BY";
            trnGroupBy13_Msdn.Name = "trnGroupBy13_Msdn";
            trnGroupBy13_Msdn.Text = "13. GROUP BY";
            trnGroupBy14_Msdn.Name = "trnGroupBy14_Msdn";
            trnGroupBy14_Msdn.Text = "14. GROUP BY";
            trnGroupBy15_Msdn.Name = "trnGroupBy15_Msdn";
            trnGroupBy15_Msdn.Text = "15. GROUP BY";
            trnGroupBy16_Msdn.Name = "trnGroupBy16_Msdn";
            trnGroupBy16_Msdn.Text = "16. GROUP BY";
            trnGroupBy17_Msdn.Name = "trnGroupBy17_Msdn";
            trnGroupBy17_Msdn.Text = "17. GROUP BY";
            trnGroupBy18_Msdn.Name = "trnGroupBy18_Msdn";
            trnGroupBy18_Msdn.Text = "18. GROUP BY";
            trnGroupBy_Msdn.Name = "trnGroupBy_Msdn";
            trnGroupBy_Msdn.Text = "GROUP BY";
            trnOrderBy1_Msdn.Name = "trnOrderBy1_Msdn";
            trnOrderBy1_Msdn.Text = "1. ORDER BY";
            trnOrderBy2_Msdn.Name = "trnOrderBy2_Msdn";
            trnOrderBy2_Msdn.Text = "2. ORDER BY";
            trnOrderBy3_Msdn.Name = "trnOrderBy3_Msdn";
            trnOrderBy3_Msdn.Text = "3. ORDER BY";
            trnOrderBy4_Msdn.Name = "trnOrderBy4_Msdn";
            trnOrderBy4_Msdn.Text = "4. ORDER BY";
            trnOrderBy_Msdn.Name = "trnOrderBy_Msdn";
            trnOrderBy_Msdn.Text = "ORDER BY";
            trnCase1_Msdn.Name = "trnCase1_Msdn";
            trnCase1_Msdn.Text = "1. CASE";
            trnCase2_Msdn.Name = "trnCase2_Msdn";
            trnCase2_Msdn.Text = "2. CASE";
            trnCase3_Msdn.Name = "trnCase3_Msdn";
            trnCase3_Msdn.Text = "3. CASE";
            trnCase4_Msdn.Name = "trnCase4_Msdn";
            trnCase4_Msdn.Text = "4. CASE";
            trnCase5_Msdn.Name = "trnCase5_Msdn";
            trnCase5_Msdn.Text = "5. CASE";
            trnCase6_Msdn.Name = "trnCase6_Msdn";
            trnCase6_Msdn.Text = "6. CASE";
            trnCase7_Msdn.Name = "trnCase7_Msdn";
            trnCase7_Msdn.Text = "7. CASE";
            trnCase_Msdn.Name = "trnCase_Msdn";
            trnCase_Msdn.Text = "CASE";
            trnCte1_Msdn.Name = "trnCte1_Msdn";
            trnCte1_Msdn.Text = "1. CTE";
            trnCte2_Msdn.Name = "trnCte2_Msdn";
            trnCte2_Msdn.Text = "2. CTE";
            trnCte3_Msdn.Name = "trnCte3_Msdn";
            trnCte3_Msdn.Text = "3. CTE";
            trnCte4_Msdn.Name = "trnCte4_Msdn";
            trnCte4_Msdn.Text = "4. CTE";
            trnCte5_Msdn.Name = "trnCte5_Msdn";
            trnCte5_Msdn.Text = "5. CTE";
            trnCte6_Msdn.Name = "trnCte6_Msdn";
            trnCte6_Msdn.Text = "6. CTE";
            trnCte7_Msdn.Name = "trnCte7_Msdn";
            trnCte7_Msdn.Text = "7. CTE";
            trnCte8_Msdn.Name = "trnCte8_Msdn";
            trnCte8_Msdn.Text = "8. CTE";
            trnCte9_Msdn.Name = "trnCte9_Msdn";
            trnCte9_Msdn.Text = "9. CTE";
            trnCte10_Msdn.Name = "trnCte10_Msdn";
            trnCte10_Msdn.Text = "10. CTE";
            trnCte_Msdn.Name = "trnCte_Msdn";
            trnCte_Msdn.Text = "CTE";
            trnUpdate1_Msdn.Name = "trnUpdate1_Msdn";
            trnUpdate1_Msdn.Text = "1. UPDATE";
            trnUpdate2_Msdn.Name = "trnUpdate2_Msdn";
            trnUpdate2_Msdn.Text = "2. UPDATE";
            trnUpdate3_Msdn.Name = "trnUpdate3_Msdn";
            trnUpdate3_Msdn.Text = "3. UPDATE";
            trnUpdate4_Msdn.Name = "trnUpdate4_Msdn";
            trnUpdate4_Msdn.Text = "4. UPDATE";
            trnUpdate5_Msdn.Name = "trnUpdate5_Msdn";
            trnUpdate5_Msdn.Text = "5. UPDATE";
            trnUpdate6_Msdn.Name = "trnUpdate6_Msdn";
            trnUpdate6_Msdn.Text = "6. UPDATE";
            trnUpdate7_Msdn.Name = "trnUpdate7_Msdn";
            trnUpdate7_Msdn.Text = "7. UPDATE";
            trnUpdate8_Msdn.Name = "trnUpdate8_Msdn";
            trnUpdate8_Msdn.Text = "8. UPDATE";
            trnUpdate9_Msdn.Name = "trnUpdate9_Msdn";
            trnUpdate9_Msdn.Text = "9. UPDATE";
            trnUpdate10_Msdn.Name = "trnUpdate10_Msdn";
            trnUpdate10_Msdn.Text = "10. UPDATE";
            trnUpdate11_Msdn.Name = "trnUpdate11_Msdn";
            trnUpdate11_Msdn.Text = "11. UPDATE";
            trnUpdate12_Msdn.Name = "trnUpdate12_Msdn";
            trnUpdate12_Msdn.Text = "12. UPDATE";
            trnUpdate13_Msdn.Name = "trnUpdate13_Msdn";
            trnUpdate13_Msdn.Text = "13. UPDATE";
            trnUpdate14_Msdn.Name = "trnUpdate14_Msdn";
            trnUpdate14_Msdn.Text = "14. UPDATE";
            trnUpdate15_Msdn.Name = "trnUpdate15_Msdn";
            trnUpdate15_Msdn.Text = "15. UPDATE";
            trnUpdate16_Msdn.Name = "trnUpdate16_Msdn";
            trnUpdate16_Msdn.Text = "16. UPDATE";
            trnUpdate17_Msdn.Name = "trnUpdate17_Msdn";
            trnUpdate17_Msdn.Text = "17. UPDATE";
            trnUpdate_Msdn.Name = "trnUpdate_Msdn";
            trnUpdate_Msdn.Text = "UPDATE";
            trnMsdn.Name = "trnMsdn";
            trnMsdn.Text = "MSDN";
            trnSelect1_General.Name = "trnSelect1_General";
            trnSelect1_General.Text = "1. SELECT";
            trnSelect2_General.Name = "trnSelect2_General";
            trnSelect2_General.Text = "2. SELECT";
            trnSelect3_General.Name = "trnSelect3_General";
            trnSelect3_General.Text = "3. SELECT";
            trnSelect4_General.Name = "trnSelect4_General";
            trnSelect4_General.Text = "4. SELECT";
            trnSelect5_General.Name = "trnSelect5_General";
            trnSelect5_General.Text = "5. SELECT";
            trnSelect6_General.Name = "trnSelect6_General";
            trnSelect6_General.Text = "6. SELECT";
            trnSelect7_General.Name = "trnSelect7_General";
            trnSelect7_General.Text = "7. SELECT";
            trnSelectExamples_General.Name = "trnSelectExamples_General";
            trnSelectExamples_General.Text = "SELECT Examples";
            trnSetOperators1_General.Name = "trnSetOperators1_General";
            trnSetOperators1_General.Text = "1. SET";
            trnSetOperators2_General.Name = "trnSetOperators2_General";
            trnSetOperators2_General.Text = "2. SET";
            trnSetOperators3_General.Name = "trnSetOperators3_General";
            trnSetOperators3_General.Text = "3. SET";
            trnSetOperators4_General.Name = "trnSetOperators4_General";
            trnSetOperators4_General.Text = "4. SET";
            trnSetOperators5_General.Name = "trnSetOperators5_General";
            trnSetOperators5_General.Text = "5. SET";
            trnSetOperators6_General.Name = "trnSetOperators6_General";
            trnSetOperators6_General.Text = "6. SET";
            trnSetOperators_General.Name = "trnSetOperators_General";
            trnSetOperators_General.Text = "SET OPERATORS";
            trnCte1_General.Name = "trnCte1_General";
            trnCte1_General.Text = "1. CTE";
            trnCte2_General.Name = "trnCte2_General";
            trnCte2_General.Text = "2. CTE";
            trnCte_General.Name = "trnCte_General";
            trnCte_General.Text = "CTE";
            trnUpdate1_General.Name = "trnUpdate1_General";
            trnUpdate1_General.Text = "1. UPDATE";
            trnUpdate2_General.Name = "trnUpdate2_General";
            trnUpdate2_General.Text = "2. UPDATE";
            trnUpdate_General.Name = "trnUpdate_General";
            trnUpdate_General.Text = "UPDATE";
            trnGeneral.Name = "trnGeneral";
            trnGeneral.Text = "GENERAL";
            trnException1_ParameterNotCompatibleException.Name = "trnException1_ParameterNotCompatibleException";
            trnException1_ParameterNotCompatibleException.Text = "1. When parameters must be compatiple with the input expression of the case";
            trnParameterNotCompatibleException.Name = "trnParameterNotCompatibleException";
            trnParameterNotCompatibleException.Text = "ParameterNotCompatibleException";
            trnException1_ObjectNotReadyForTheProcessException.Name = "trnException1_ObjectNotReadyForTheProcessException";
            trnException1_ObjectNotReadyForTheProcessException.Text = "1. Where statement must must be defined before in the SelectQuery to add a Where" +
                " statement";
            trnException2_ObjectNotReadyForTheProcessException.Name = "trnException2_ObjectNotReadyForTheProcessException";
            trnException2_ObjectNotReadyForTheProcessException.Text = "2. Where statement must be defined before in the UpdateQuery to add a Where stat" +
                "ement";
            trnObjectNotReadyForTheProcessException.Name = "trnObjectNotReadyForTheProcessException";
            trnObjectNotReadyForTheProcessException.Text = "ObjectNotReadyForTheProcessException";
            trnExceptions.Name = "trnExceptions";
            trnExceptions.Text = "EXCEPTIONS";
            this.trvMain.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            trnMsdn,
            trnGeneral,
            trnExceptions});
            this.trvMain.Size = new System.Drawing.Size(419, 544);
            this.trvMain.TabIndex = 1;
            this.trvMain.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvMain_AfterSelect);
            this.trvMain.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trv_NodeMouseClick);
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMain.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Location = new System.Drawing.Point(3, 16);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMain.Size = new System.Drawing.Size(1156, 151);
            this.dgvMain.TabIndex = 1;
            // 
            // tbpSqlStringHtml
            // 
            this.tbpSqlStringHtml.Controls.Add(this.wbbSqlStringHtml);
            this.tbpSqlStringHtml.Location = new System.Drawing.Point(4, 22);
            this.tbpSqlStringHtml.Name = "tbpSqlStringHtml";
            this.tbpSqlStringHtml.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSqlStringHtml.Size = new System.Drawing.Size(726, 518);
            this.tbpSqlStringHtml.TabIndex = 0;
            this.tbpSqlStringHtml.Text = "SQL String in HTML (SQL Server)";
            this.tbpSqlStringHtml.UseVisualStyleBackColor = true;
            // 
            // wbbSqlStringHtml
            // 
            this.wbbSqlStringHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbbSqlStringHtml.Location = new System.Drawing.Point(3, 3);
            this.wbbSqlStringHtml.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbbSqlStringHtml.Name = "wbbSqlStringHtml";
            this.wbbSqlStringHtml.Size = new System.Drawing.Size(720, 517);
            this.wbbSqlStringHtml.TabIndex = 13;
            // 
            // tbpCSharpCode
            // 
            this.tbpCSharpCode.Controls.Add(this.wbbCSharpCode);
            this.tbpCSharpCode.Location = new System.Drawing.Point(4, 22);
            this.tbpCSharpCode.Name = "tbpCSharpCode";
            this.tbpCSharpCode.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCSharpCode.Size = new System.Drawing.Size(726, 518);
            this.tbpCSharpCode.TabIndex = 2;
            this.tbpCSharpCode.Text = "C# Code";
            this.tbpCSharpCode.UseVisualStyleBackColor = true;
            // 
            // wbbCSharpCode
            // 
            this.wbbCSharpCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbbCSharpCode.Location = new System.Drawing.Point(3, 3);
            this.wbbCSharpCode.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbbCSharpCode.Name = "wbbCSharpCode";
            this.wbbCSharpCode.Size = new System.Drawing.Size(720, 512);
            this.wbbCSharpCode.TabIndex = 14;
            // 
            // tbpSqlString
            // 
            this.tbpSqlString.Controls.Add(this.splitter1);
            this.tbpSqlString.Controls.Add(this.rtbSqlString);
            this.tbpSqlString.Controls.Add(this.trvExecution);
            this.tbpSqlString.Location = new System.Drawing.Point(4, 22);
            this.tbpSqlString.Name = "tbpSqlString";
            this.tbpSqlString.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSqlString.Size = new System.Drawing.Size(726, 518);
            this.tbpSqlString.TabIndex = 1;
            this.tbpSqlString.Text = "SQL String (SQL Server)";
            this.tbpSqlString.UseVisualStyleBackColor = true;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(3, 325);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(720, 3);
            this.splitter1.TabIndex = 13;
            this.splitter1.TabStop = false;
            // 
            // rtbSqlString
            // 
            this.rtbSqlString.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSqlString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSqlString.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rtbSqlString.Location = new System.Drawing.Point(3, 3);
            this.rtbSqlString.Name = "rtbSqlString";
            this.rtbSqlString.Size = new System.Drawing.Size(720, 325);
            this.rtbSqlString.TabIndex = 12;
            this.rtbSqlString.Text = "";
            this.rtbSqlString.WordWrap = false;
            // 
            // trvExecution
            // 
            this.trvExecution.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.trvExecution.Location = new System.Drawing.Point(3, 328);
            this.trvExecution.Name = "trvExecution";
            this.trvExecution.Size = new System.Drawing.Size(720, 192);
            this.trvExecution.TabIndex = 14;
            this.trvExecution.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trv_NodeMouseClick);
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tbpCSharpCode);
            this.tbcMain.Controls.Add(this.tbpSqlString);
            this.tbcMain.Controls.Add(this.tbpSqlStringHtml);
            this.tbcMain.Controls.Add(this.tbpConsole);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(425, 16);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedIndex = 0;
            this.tbcMain.Size = new System.Drawing.Size(734, 544);
            this.tbcMain.TabIndex = 14;
            // 
            // tbpConsole
            // 
            this.tbpConsole.Controls.Add(this.rtbConsole);
            this.tbpConsole.Location = new System.Drawing.Point(4, 22);
            this.tbpConsole.Name = "tbpConsole";
            this.tbpConsole.Padding = new System.Windows.Forms.Padding(3);
            this.tbpConsole.Size = new System.Drawing.Size(726, 518);
            this.tbpConsole.TabIndex = 3;
            this.tbpConsole.Text = "Console";
            this.tbpConsole.UseVisualStyleBackColor = true;
            // 
            // rtbConsole
            // 
            this.rtbConsole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbConsole.Location = new System.Drawing.Point(3, 3);
            this.rtbConsole.Name = "rtbConsole";
            this.rtbConsole.Size = new System.Drawing.Size(720, 515);
            this.rtbConsole.TabIndex = 0;
            this.rtbConsole.Text = "";
            this.rtbConsole.WordWrap = false;
            // 
            // grbBottom
            // 
            this.grbBottom.Controls.Add(this.dgvMain);
            this.grbBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbBottom.Location = new System.Drawing.Point(0, 592);
            this.grbBottom.Name = "grbBottom";
            this.grbBottom.Size = new System.Drawing.Size(1162, 170);
            this.grbBottom.TabIndex = 4;
            this.grbBottom.TabStop = false;
            this.grbBottom.Text = "Execution Result";
            // 
            // grbFill
            // 
            this.grbFill.Controls.Add(this.tbcMain);
            this.grbFill.Controls.Add(this.splMain);
            this.grbFill.Controls.Add(this.trvMain);
            this.grbFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbFill.Location = new System.Drawing.Point(0, 29);
            this.grbFill.Name = "grbFill";
            this.grbFill.Size = new System.Drawing.Size(1162, 563);
            this.grbFill.TabIndex = 5;
            this.grbFill.TabStop = false;
            // 
            // splMain
            // 
            this.splMain.Location = new System.Drawing.Point(422, 16);
            this.splMain.Name = "splMain";
            this.splMain.Size = new System.Drawing.Size(3, 544);
            this.splMain.TabIndex = 15;
            this.splMain.TabStop = false;
            // 
            // mmiFile
            // 
            this.mmiFile.Name = "mmiFile";
            this.mmiFile.Size = new System.Drawing.Size(37, 20);
            this.mmiFile.Text = "File";
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 589);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1162, 3);
            this.splitter2.TabIndex = 9;
            this.splitter2.TabStop = false;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chbShowExecutionResult);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1162, 29);
            this.pnlTop.TabIndex = 10;
            // 
            // chbShowExecutionResult
            // 
            this.chbShowExecutionResult.AutoSize = true;
            this.chbShowExecutionResult.Location = new System.Drawing.Point(9, 8);
            this.chbShowExecutionResult.Name = "chbShowExecutionResult";
            this.chbShowExecutionResult.Size = new System.Drawing.Size(564, 17);
            this.chbShowExecutionResult.TabIndex = 0;
            this.chbShowExecutionResult.Text = "Show Execution Result (Firstly execute Resources/AdventureWorks2008R2_RequiredUp" +
                "dates.sql on your server)";
            this.chbShowExecutionResult.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 762);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.grbFill);
            this.Controls.Add(this.grbBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "Main";
            this.Text = "DBOMSqlSharp - AdventureWorks2008R2 Samples";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.tbpSqlStringHtml.ResumeLayout(false);
            this.tbpCSharpCode.ResumeLayout(false);
            this.tbpSqlString.ResumeLayout(false);
            this.tbcMain.ResumeLayout(false);
            this.tbpConsole.ResumeLayout(false);
            this.grbBottom.ResumeLayout(false);
            this.grbFill.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
