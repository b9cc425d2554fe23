#pragma warning disable 1591

namespace NordaVan.dsMainTableAdapters {
    
    
    public partial class SubmitItemsFieldsTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        ///Insert a new row using the supplied values.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string field_name1, string field_name2, string field_name3, string field_name4, string field_name5, string field_name6, string field_name7, string field_name8, string field_name9, string field_name10, string field_name11, string field_name12, string field_name13, string field_name14, string field_name15, global::System.Nullable<bool> field_islong1, global::System.Nullable<bool> field_islong2, global::System.Nullable<bool> field_islong3, global::System.Nullable<bool> field_islong4, global::System.Nullable<bool> field_islong5, global::System.Nullable<bool> field_islong6, global::System.Nullable<bool> field_islong7, global::System.Nullable<bool> field_islong8, global::System.Nullable<bool> field_islong9, global::System.Nullable<bool> field_islong10, global::System.Nullable<bool> field_islong11, global::System.Nullable<bool> field_islong12, global::System.Nullable<bool> field_islong13, global::System.Nullable<bool> field_islong14, global::System.Nullable<bool> field_islong15, global::System.Nullable<bool> field_listname1, global::System.Nullable<bool> field_listname2, global::System.Nullable<bool> field_listname3, global::System.Nullable<bool> field_listname4, global::System.Nullable<bool> field_listname5, global::System.Nullable<bool> field_listname6, global::System.Nullable<bool> field_listname7, global::System.Nullable<bool> field_listname8, global::System.Nullable<bool> field_listname9, global::System.Nullable<bool> field_listname10, global::System.Nullable<bool> field_listname11, global::System.Nullable<bool> field_listname12, global::System.Nullable<bool> field_listname13, global::System.Nullable<bool> field_listname14, global::System.Nullable<bool> field_listname15, global::System.Nullable<bool> field_isenabled1, global::System.Nullable<bool> field_isenabled2, global::System.Nullable<bool> field_isenabled3, global::System.Nullable<bool> field_isenabled4, global::System.Nullable<bool> field_isenabled5, global::System.Nullable<bool> field_isenabled6, global::System.Nullable<bool> field_isenabled7, global::System.Nullable<bool> field_isenabled8, global::System.Nullable<bool> field_isenabled9, global::System.Nullable<bool> field_isenabled10, global::System.Nullable<bool> field_isenabled11, global::System.Nullable<bool> field_isenabled12, global::System.Nullable<bool> field_isenabled13, global::System.Nullable<bool> field_isenabled14, global::System.Nullable<bool> field_isenabled15, string field_name16, string field_name17, string field_name18, string field_name19, string field_name20, string field_name21, string field_name22, string field_name23, string field_name24, string field_name25, string field_name26, string field_name27, string field_name28, string field_name29, string field_name30, string field_name31, string field_name32, string field_name33, string field_name34, string field_name35, string field_name36, string field_name37, string field_name38, string field_name39, string field_name40, string field_name41, string field_name42, string field_name43, string field_name44, string field_name45, global::System.Nullable<bool> field_islong16, global::System.Nullable<bool> field_islong17, global::System.Nullable<bool> field_islong18, global::System.Nullable<bool> field_islong19, global::System.Nullable<bool> field_islong20, global::System.Nullable<bool> field_islong21, global::System.Nullable<bool> field_islong22, global::System.Nullable<bool> field_islong23, global::System.Nullable<bool> field_islong24, global::System.Nullable<bool> field_islong25, global::System.Nullable<bool> field_islong26, global::System.Nullable<bool> field_islong27, global::System.Nullable<bool> field_islong28, global::System.Nullable<bool> field_islong29, global::System.Nullable<bool> field_islong30, global::System.Nullable<bool> field_islong31, global::System.Nullable<bool> field_islong32, global::System.Nullable<bool> field_islong33, global::System.Nullable<bool> field_islong34, global::System.Nullable<bool> field_islong35, global::System.Nullable<bool> field_islong36, global::System.Nullable<bool> field_islong37, global::System.Nullable<bool> field_islong38, global::System.Nullable<bool> field_islong39, global::System.Nullable<bool> field_islong40, global::System.Nullable<bool> field_islong41, global::System.Nullable<bool> field_islong42, global::System.Nullable<bool> field_islong43, global::System.Nullable<bool> field_islong44, global::System.Nullable<bool> field_islong45, global::System.Nullable<bool> field_listname16, global::System.Nullable<bool> field_listname17, global::System.Nullable<bool> field_listname18, global::System.Nullable<bool> field_listname19, global::System.Nullable<bool> field_listname20, global::System.Nullable<bool> field_listname21, global::System.Nullable<bool> field_listname22, global::System.Nullable<bool> field_listname23, global::System.Nullable<bool> field_listname24, global::System.Nullable<bool> field_listname25, global::System.Nullable<bool> field_listname26, global::System.Nullable<bool> field_listname27, global::System.Nullable<bool> field_listname28, global::System.Nullable<bool> field_listname29, global::System.Nullable<bool> field_listname30, global::System.Nullable<bool> field_listname31, global::System.Nullable<bool> field_listname32, global::System.Nullable<bool> field_listname33, global::System.Nullable<bool> field_listname34, global::System.Nullable<bool> field_listname35, global::System.Nullable<bool> field_listname36, global::System.Nullable<bool> field_listname37, global::System.Nullable<bool> field_listname38, global::System.Nullable<bool> field_listname39, global::System.Nullable<bool> field_listname40, global::System.Nullable<bool> field_listname41, global::System.Nullable<bool> field_listname42, global::System.Nullable<bool> field_listname43, global::System.Nullable<bool> field_listname44, global::System.Nullable<bool> field_listname45, global::System.Nullable<bool> field_isenabled16, global::System.Nullable<bool> field_isenabled17, global::System.Nullable<bool> field_isenabled18, global::System.Nullable<bool> field_isenabled19, global::System.Nullable<bool> field_isenabled20, global::System.Nullable<bool> field_isenabled21, global::System.Nullable<bool> field_isenabled22, global::System.Nullable<bool> field_isenabled23, global::System.Nullable<bool> field_isenabled24, global::System.Nullable<bool> field_isenabled25, global::System.Nullable<bool> field_isenabled26, global::System.Nullable<bool> field_isenabled27, global::System.Nullable<bool> field_isenabled28, global::System.Nullable<bool> field_isenabled29, global::System.Nullable<bool> field_isenabled30, global::System.Nullable<bool> field_isenabled31, global::System.Nullable<bool> field_isenabled32, global::System.Nullable<bool> field_isenabled33, global::System.Nullable<bool> field_isenabled34, global::System.Nullable<bool> field_isenabled35, global::System.Nullable<bool> field_isenabled36, global::System.Nullable<bool> field_isenabled37, global::System.Nullable<bool> field_isenabled38, global::System.Nullable<bool> field_isenabled39, global::System.Nullable<bool> field_isenabled40, global::System.Nullable<bool> field_isenabled41, global::System.Nullable<bool> field_isenabled42, global::System.Nullable<bool> field_isenabled43, global::System.Nullable<bool> field_isenabled44, global::System.Nullable<bool> field_isenabled45) {
            if ((field_name1 == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(field_name1));
            }
            if ((field_name2 == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(field_name2));
            }
            if ((field_name3 == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(field_name3));
            }
            if ((field_name4 == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(field_name4));
            }
            if ((field_name5 == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(field_name5));
            }
            if ((field_name6 == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(field_name6));
            }
            if ((field_name7 == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(field_name7));
            }
            if ((field_name8 == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(field_name8));
            }
            if ((field_name9 == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(field_name9));
            }
            if ((field_name10 == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(field_name10));
            }
            if ((field_name11 == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(field_name11));
            }
            if ((field_name12 == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(field_name12));
            }
            if ((field_name13 == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(field_name13));
            }
            if ((field_name14 == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(field_name14));
            }
            if ((field_name15 == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(field_name15));
            }
            if ((field_islong1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((bool)(field_islong1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((field_islong2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((bool)(field_islong2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((field_islong3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((bool)(field_islong3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((field_islong4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((bool)(field_islong4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((field_islong5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((bool)(field_islong5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((field_islong6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((bool)(field_islong6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((field_islong7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((bool)(field_islong7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((field_islong8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(field_islong8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((field_islong9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((bool)(field_islong9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((field_islong10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(field_islong10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((field_islong11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(field_islong11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((field_islong12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((bool)(field_islong12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((field_islong13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((bool)(field_islong13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((field_islong14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((bool)(field_islong14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((field_islong15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(field_islong15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((field_listname1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(field_listname1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((field_listname2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(field_listname2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((field_listname3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(field_listname3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((field_listname4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(field_listname4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((field_listname5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(field_listname5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((field_listname6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((bool)(field_listname6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((field_listname7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((bool)(field_listname7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((field_listname8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((bool)(field_listname8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((field_listname9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((bool)(field_listname9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((field_listname10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((bool)(field_listname10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((field_listname11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((bool)(field_listname11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((field_listname12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((bool)(field_listname12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((field_listname13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((bool)(field_listname13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((field_listname14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((bool)(field_listname14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((field_listname15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((bool)(field_listname15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((bool)(field_isenabled1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((bool)(field_isenabled2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((bool)(field_isenabled3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((bool)(field_isenabled4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((bool)(field_isenabled5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled6.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((bool)(field_isenabled6.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled7.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((bool)(field_isenabled7.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled8.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((bool)(field_isenabled8.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled9.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((bool)(field_isenabled9.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled10.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((bool)(field_isenabled10.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled11.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((bool)(field_isenabled11.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled12.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((bool)(field_isenabled12.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled13.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((bool)(field_isenabled13.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled14.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((bool)(field_isenabled14.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled15.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((bool)(field_isenabled15.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((field_name16 == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((string)(field_name16));
            }
            if ((field_name17 == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((string)(field_name17));
            }
            if ((field_name18 == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((string)(field_name18));
            }
            if ((field_name19 == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((string)(field_name19));
            }
            if ((field_name20 == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(field_name20));
            }
            if ((field_name21 == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((string)(field_name21));
            }
            if ((field_name22 == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((string)(field_name22));
            }
            if ((field_name23 == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((string)(field_name23));
            }
            if ((field_name24 == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((string)(field_name24));
            }
            if ((field_name25 == null)) {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = ((string)(field_name25));
            }
            if ((field_name26 == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((string)(field_name26));
            }
            if ((field_name27 == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(field_name27));
            }
            if ((field_name28 == null)) {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = ((string)(field_name28));
            }
            if ((field_name29 == null)) {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = ((string)(field_name29));
            }
            if ((field_name30 == null)) {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = ((string)(field_name30));
            }
            if ((field_name31 == null)) {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = ((string)(field_name31));
            }
            if ((field_name32 == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(field_name32));
            }
            if ((field_name33 == null)) {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = ((string)(field_name33));
            }
            if ((field_name34 == null)) {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = ((string)(field_name34));
            }
            if ((field_name35 == null)) {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = ((string)(field_name35));
            }
            if ((field_name36 == null)) {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = ((string)(field_name36));
            }
            if ((field_name37 == null)) {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = ((string)(field_name37));
            }
            if ((field_name38 == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(field_name38));
            }
            if ((field_name39 == null)) {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = ((string)(field_name39));
            }
            if ((field_name40 == null)) {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = ((string)(field_name40));
            }
            if ((field_name41 == null)) {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = ((string)(field_name41));
            }
            if ((field_name42 == null)) {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = ((string)(field_name42));
            }
            if ((field_name43 == null)) {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = ((string)(field_name43));
            }
            if ((field_name44 == null)) {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = ((string)(field_name44));
            }
            if ((field_name45 == null)) {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = ((string)(field_name45));
            }
            if ((field_islong16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[90].Value = ((bool)(field_islong16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((field_islong17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[91].Value = ((bool)(field_islong17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((field_islong18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[92].Value = ((bool)(field_islong18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((field_islong19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[93].Value = ((bool)(field_islong19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((field_islong20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[94].Value = ((bool)(field_islong20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((field_islong21.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[95].Value = ((bool)(field_islong21.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((field_islong22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[96].Value = ((bool)(field_islong22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((field_islong23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[97].Value = ((bool)(field_islong23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((field_islong24.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[98].Value = ((bool)(field_islong24.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((field_islong25.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[99].Value = ((bool)(field_islong25.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((field_islong26.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[100].Value = ((bool)(field_islong26.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((field_islong27.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[101].Value = ((bool)(field_islong27.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((field_islong28.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[102].Value = ((bool)(field_islong28.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((field_islong29.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[103].Value = ((bool)(field_islong29.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((field_islong30.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[104].Value = ((bool)(field_islong30.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((field_islong31.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[105].Value = ((bool)(field_islong31.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            if ((field_islong32.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[106].Value = ((bool)(field_islong32.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((field_islong33.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[107].Value = ((bool)(field_islong33.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            if ((field_islong34.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[108].Value = ((bool)(field_islong34.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((field_islong35.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[109].Value = ((bool)(field_islong35.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((field_islong36.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[110].Value = ((bool)(field_islong36.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((field_islong37.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[111].Value = ((bool)(field_islong37.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            if ((field_islong38.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[112].Value = ((bool)(field_islong38.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((field_islong39.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[113].Value = ((bool)(field_islong39.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((field_islong40.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[114].Value = ((bool)(field_islong40.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((field_islong41.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[115].Value = ((bool)(field_islong41.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((field_islong42.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[116].Value = ((bool)(field_islong42.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((field_islong43.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[117].Value = ((bool)(field_islong43.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            if ((field_islong44.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[118].Value = ((bool)(field_islong44.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((field_islong45.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[119].Value = ((bool)(field_islong45.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((field_listname16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[120].Value = ((bool)(field_listname16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((field_listname17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[121].Value = ((bool)(field_listname17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((field_listname18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[122].Value = ((bool)(field_listname18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            if ((field_listname19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[123].Value = ((bool)(field_listname19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((field_listname20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[124].Value = ((bool)(field_listname20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((field_listname21.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[125].Value = ((bool)(field_listname21.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            if ((field_listname22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[126].Value = ((bool)(field_listname22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            if ((field_listname23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[127].Value = ((bool)(field_listname23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((field_listname24.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[128].Value = ((bool)(field_listname24.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((field_listname25.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[129].Value = ((bool)(field_listname25.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((field_listname26.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[130].Value = ((bool)(field_listname26.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((field_listname27.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[131].Value = ((bool)(field_listname27.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((field_listname28.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[132].Value = ((bool)(field_listname28.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((field_listname29.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[133].Value = ((bool)(field_listname29.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            if ((field_listname30.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[134].Value = ((bool)(field_listname30.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((field_listname31.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[135].Value = ((bool)(field_listname31.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((field_listname32.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[136].Value = ((bool)(field_listname32.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((field_listname33.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[137].Value = ((bool)(field_listname33.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((field_listname34.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[138].Value = ((bool)(field_listname34.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((field_listname35.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[139].Value = ((bool)(field_listname35.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((field_listname36.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[140].Value = ((bool)(field_listname36.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            if ((field_listname37.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[141].Value = ((bool)(field_listname37.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((field_listname38.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[142].Value = ((bool)(field_listname38.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            if ((field_listname39.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[143].Value = ((bool)(field_listname39.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            if ((field_listname40.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[144].Value = ((bool)(field_listname40.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((field_listname41.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[145].Value = ((bool)(field_listname41.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            if ((field_listname42.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[146].Value = ((bool)(field_listname42.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            if ((field_listname43.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[147].Value = ((bool)(field_listname43.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            if ((field_listname44.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[148].Value = ((bool)(field_listname44.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((field_listname45.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[149].Value = ((bool)(field_listname45.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled16.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[150].Value = ((bool)(field_isenabled16.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled17.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[151].Value = ((bool)(field_isenabled17.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[151].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled18.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[152].Value = ((bool)(field_isenabled18.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled19.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[153].Value = ((bool)(field_isenabled19.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[153].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled20.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[154].Value = ((bool)(field_isenabled20.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled21.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[155].Value = ((bool)(field_isenabled21.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[155].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled22.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[156].Value = ((bool)(field_isenabled22.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled23.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[157].Value = ((bool)(field_isenabled23.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[157].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled24.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[158].Value = ((bool)(field_isenabled24.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled25.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[159].Value = ((bool)(field_isenabled25.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[159].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled26.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[160].Value = ((bool)(field_isenabled26.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled27.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[161].Value = ((bool)(field_isenabled27.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[161].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled28.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[162].Value = ((bool)(field_isenabled28.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled29.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[163].Value = ((bool)(field_isenabled29.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[163].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled30.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[164].Value = ((bool)(field_isenabled30.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled31.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[165].Value = ((bool)(field_isenabled31.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[165].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled32.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[166].Value = ((bool)(field_isenabled32.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled33.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[167].Value = ((bool)(field_isenabled33.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[167].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled34.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[168].Value = ((bool)(field_isenabled34.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled35.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[169].Value = ((bool)(field_isenabled35.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[169].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled36.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[170].Value = ((bool)(field_isenabled36.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled37.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[171].Value = ((bool)(field_isenabled37.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[171].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled38.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[172].Value = ((bool)(field_isenabled38.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled39.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[173].Value = ((bool)(field_isenabled39.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[173].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled40.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[174].Value = ((bool)(field_isenabled40.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled41.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[175].Value = ((bool)(field_isenabled41.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[175].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled42.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[176].Value = ((bool)(field_isenabled42.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[176].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled43.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[177].Value = ((bool)(field_isenabled43.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled44.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[178].Value = ((bool)(field_isenabled44.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[178].Value = global::System.DBNull.Value;
            }
            if ((field_isenabled45.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[179].Value = ((bool)(field_isenabled45.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
