/*
 * Builds a weekly class timetable and opens it in a report viewer form. It fills 15 report
 * parameters with English, French or Arabic labels, chosen by radio buttons, and with settings
 * decrypted from the config file's connection-string section. Period rows (types H and B) give a
 * start and end time and a break label for each period index. For each class it then queries two
 * schedule tables for 8 periods by 5 days, which yields one in-person header and one "(ONLINE)"
 * header, each with 8 detail records. The two collections and the parameters go to frmReportSub
 * with an Arabic or a shared layout, and the two click handlers pick a language code from a switch
 * and call extract methods.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VelleRix.Models;
using VelleRix.Presenters;
using Odbc = System.Data.Odbc;
using OleDb = System.Data.OleDb;


namespace VelleRix
{
public partial class frmReports : Form
{
	/// <summary>
	/// psELAN is the language code passed to the class-list presenter and to both schedule queries,
	/// and psPageBreak goes to the report unchanged. The progress bar pbarX1 is shown throughout
	/// and hidden just before the report form opens.
	/// </summary>
	private void Print_ClassSched(string psELAN, string psPageBreak) {
	    // DoEvents lets the bar paint now, because the loops below block the UI thread until they
	    // finish.
	    pbarX1.Visible=true; Application.DoEvents(); 
	    
        // Each language branch fills indices 0 to 10, and indices 11 to 14 are filled afterwards
        // for all languages.
        ReportParameter[] RpPara=new ReportParameter[15];
        // English and French and Arabic
        if(rbNewRP_Eng.Checked) {
            // Settings are kept encrypted as connection strings, and StrDecrypt turns each one
            // into its plain value.
            string lStrTemp=ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString; 
            RpPara[0]=new ReportParameter("psSchoolName",cls_Static.StrDecrypt(lStrTemp));
            RpPara[1]=new ReportParameter("psClasTeach","Class"); 
            RpPara[2]=new ReportParameter("psCrsMatiere","Course");
            RpPara[3]=new ReportParameter("psTime","Time");
            RpPara[4]=new ReportParameter("psTimeTable","Timetable");
            RpPara[5]=new ReportParameter("psMonday","Monday");
            RpPara[6]=new ReportParameter("psTuesday","Tuesday");
            RpPara[7]=new ReportParameter("psWednesday","Wednesday");
            RpPara[8]=new ReportParameter("psThursday","Thursday");
            lStrTemp=ConfigurationManager.ConnectionStrings["sFriday"].ConnectionString; 
            // The sFriday setting decrypting to "Y" makes the fifth day label Friday, and any
            // other value makes it Saturday.
            lStrTemp=(cls_Static.StrDecrypt(lStrTemp)=="Y") ? "Friday" : "ٍSaturday"; 
            RpPara[9]=new ReportParameter("psFriday",lStrTemp);
            lStrTemp=ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString; 
            RpPara[10]=new ReportParameter("psSchoolYear",cls_Static.StrDecrypt(lStrTemp) + " Scholar Year ");

		} else if(rbNewRP_FR.Checked) {
            string lStrTemp=ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString; 
            RpPara[0]=new ReportParameter("psSchoolName",cls_Static.StrDecrypt(lStrTemp));
            RpPara[1]=new ReportParameter("psClasTeach","Class"); 
            RpPara[2]=new ReportParameter("psCrsMatiere","Matière");
            RpPara[3]=new ReportParameter("psTime","Temps");
            RpPara[4]=new ReportParameter("psTimeTable","Emploi du temps");
            RpPara[5]=new ReportParameter("psMonday","Lundi");
            RpPara[6]=new ReportParameter("psTuesday","Mardi");
            RpPara[7]=new ReportParameter("psWednesday","Mercredi");
            RpPara[8]=new ReportParameter("psThursday","Jeudi");
            lStrTemp=ConfigurationManager.ConnectionStrings["sFriday"].ConnectionString; 
            // Same Y test as the English branch, with French day names.
            lStrTemp=(cls_Static.StrDecrypt(lStrTemp)=="Y") ? "Vendredi" : "Samedi"; 
            RpPara[9]=new ReportParameter("psFriday",lStrTemp);
            lStrTemp=ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString; 
            RpPara[10]=new ReportParameter("psSchoolYear",cls_Static.StrDecrypt(lStrTemp) + " Année Scolaire ");

		} else {
            string lStrTemp=ConfigurationManager.ConnectionStrings["sSchoolName"].ConnectionString; 
            RpPara[0]=new ReportParameter("psSchoolName",cls_Static.StrDecrypt(lStrTemp));
            RpPara[1]=new ReportParameter("psClasTeach","الصف"); 
            RpPara[2]=new ReportParameter("psCrsMatiere","المادة");
            RpPara[3]=new ReportParameter("psTime","الوقت");
            RpPara[4]=new ReportParameter("psTimeTable","الجدول الأسبوعي للصفوف");
            RpPara[5]=new ReportParameter("psMonday","الاثنين");
            RpPara[6]=new ReportParameter("psTuesday","الثلاثاء");
            RpPara[7]=new ReportParameter("psWednesday","الاربعاء");
            RpPara[8]=new ReportParameter("psThursday","الخميس");
            // The Arabic branch doesn't test a flag; it reads sFriday_NAME and uses its decrypted
            // text directly as the fifth day label.
            lStrTemp=ConfigurationManager.ConnectionStrings["sFriday_NAME"].ConnectionString; 
            RpPara[9]=new ReportParameter("psFriday",cls_Static.StrDecrypt(lStrTemp));
            lStrTemp=ConfigurationManager.ConnectionStrings["sSchoolYear"].ConnectionString; 
            RpPara[10]=new ReportParameter("psSchoolYear","العام الدراسي : " + cls_Static.StrDecrypt(lStrTemp));
		}
		
        RpPara[11]=new ReportParameter("psImg_LB", 
                                    String.Format("file:///{0}\\{1}\\{2}",
                                    cls_Static.GetAppPath(), 
                                    "images",
                                    "lb.bmp"));
        RpPara[12]=new ReportParameter("psImg_cedar", 
                                    String.Format("file:///{0}\\{1}\\{2}",
                                    cls_Static.GetAppPath(), 
                                    "images",
                                    "cedar.bmp")); 

        // Only "E" selects the Arabic-English caption, so any other code, null included, keeps the
        // Arabic-French one.
        string lStr_EL_AN="عربي - فرنسي";
        if(psELAN=="E"){lStr_EL_AN="عربي - انكليزي";}
        // The array has exactly 15 slots, so every index 0 to 14 must be filled before the report
        // uses it.
        RpPara[13]=new ReportParameter("psELAN_D",lStr_EL_AN);
		RpPara[14]=new ReportParameter("psPageBreak",psPageBreak);
		
        // source for the report which will be sent to the next form..
        cls_ClassSched rpSource=new cls_ClassSched();
        // The header and detail objects are created anew for each class and period, so each Add
        // gets a separate object.
        cls_ClassSched_H rpSource_H;
        Cls_ClassSched_S rpSource_S=new Cls_ClassSched_S();
        Cls_ClassSched_S_H rpSource_S_H;
        // Maximum number of units
        int liMaxHour=Convert.ToInt32(cls_Static.StrDecrypt(ConfigurationManager.ConnectionStrings["iMaxHour"].ConnectionString));
        // retsore values
        string[] lStr_H_1=new string[liMaxHour]; 	// H Start
        // The detail loops read indices 0 to 7 and the period loop writes at each row's APHBNU, so
        // liMaxHour has to exceed all of these.
        string[] lStr_H_2=new string[liMaxHour]; 	// H End
        string[] lStr_B_1=new string[liMaxHour]; 	// B length
        string[] lStr_B_2=new string[liMaxHour]; 	// B Hidden flag
        string[] lStr_B_3=new string[liMaxHour]; 	// B description
        
        // Every period starts with empty times and labels and a hidden flag of "T". Only periods
        // that receive a B row get the flag cleared, and each detail carries the flag as
        // StrHiddenB.
        for(int li=0; li<liMaxHour; li++) { 
            lStr_H_1[li]="";
		    lStr_H_2[li]="";
            lStr_B_1[li]="";
            lStr_B_2[li]="T"; 
            lStr_B_3[li]="";
        }


        // Database connection
        string lcDbCnn=ConfigurationManager.ConnectionStrings["sConString"].ConnectionString;
        // The connection is disposed in the outer finally and the command in the inner one. With
        // no catch, an exception leaves the method only after both have been released.
        OleDbConnection lcAccDb = new OleDbConnection(lcDbCnn);
        // work on reports
        try { 
            lcAccDb.Open();
            // This one command serves both presenters and every schedule query, so its text and
            // parameters are replaced before each use.
            OleDbCommand lcSQL_Cmd = lcAccDb.CreateCommand();
	        try {
	            // Load the create object
		        cls_Model_int_APs lcModel_int_APs = CSAPPTPresenter.cModel_int_APs(lcSQL_Cmd);
	            // liSUnits only scales the progress bar here, and the zero check below guards it.
	            int liSUnits=lcModel_int_APs.int_APs_iCount;
	            // Load the create object
		        cls_Model_DT_APs lcModel_DT_APs = CSAPPTPresenter.cModel_DT_APs_ALLs(lcSQL_Cmd);
	            // dspATs From presenter
	            DataTable ldbatsAC =lcModel_DT_APs.DT_APs_ALLs;
	            string lstrSta_time;
	            string lStr_TimeEnd="";
                string lStrTemp;
                int iMM_TEMP;
                int iHB_TEMP;
                int li_P=0;
                int li_C=0;
                pbarX1.Value=0; pbarX1.Text="";
	            // load APT
	            for (int iRwP=0; iRwP < ldbatsAC.Rows.Count; iRwP++) {
	            	 li_C++; 
	            	 
                    // Multiplying before dividing keeps integer division from truncating: 3 rows
                    // done out of 12 gives 300/12 = 25.
                    if(liSUnits!=0) pbarX1.Value=(100* li_C/liSUnits); 
                    Application.DoEvents();  
                    
	            	 // load model from rows
	            	 string lstrAPTYPE=ldbatsAC.Rows[iRwP]["APTYPE"].ToString().Trim();
	            	 string lstrAPSTIM=ldbatsAC.Rows[iRwP]["APSTIM"].ToString().Trim();

	            	 lStrTemp=ldbatsAC.Rows[iRwP]["APMMNU"].ToString().Trim();
	            	 iMM_TEMP=cls_Static.IntValue(lStrTemp);
	            	 lStrTemp=ldbatsAC.Rows[iRwP]["APHBNU"].ToString().Trim();
	            	 iHB_TEMP=cls_Static.IntValue(lStrTemp);
	        
	            	// Rows are handled in table order, and lStr_TimeEnd starts empty. The H row
	            	// with APHBNU 0 must therefore come before other H or B rows, or ParseExact
	            	// fails on the empty end time.
	            	if(lstrAPTYPE=="H") {
	            	    if(iHB_TEMP==0) {
                            // Period 0 is anchored on APSTIM: "0800" plus 50 minutes gives 8:00 -
                            // 8:50, and the running end time becomes "0850".
                            lStrTemp=DateTime.ParseExact(lstrAPSTIM,"HHmm",null).AddMinutes(iMM_TEMP).ToString("HHmm"); 
                            lStr_TimeEnd=lStrTemp;
                            lStr_H_1[0]=DateTime.ParseExact(lstrAPSTIM,"HHmm",null).ToString("H:mm");
                            lStr_H_2[0]=DateTime.ParseExact(lStr_TimeEnd,"HHmm",null).ToString("H:mm");
                        }else{
                            // Later H rows start at the running end time and extend it. With
                            // "0850" and 45 minutes, this period becomes 8:50 - 9:35 and the end
                            // time becomes "0935".
                            lStr_H_1[iHB_TEMP]=DateTime.ParseExact(lStr_TimeEnd,"HHmm",null).ToString("H:mm");
                            lStr_TimeEnd=DateTime.ParseExact(lStr_TimeEnd,"HHmm",null).AddMinutes(iMM_TEMP).ToString("HHmm"); 
                            lStr_H_2[iHB_TEMP]=DateTime.ParseExact(lStr_TimeEnd,"HHmm",null).ToString("H:mm");
                        }
	            	} else if(lstrAPTYPE=="B" & iMM_TEMP > 0) {
                        lStrTemp=DateTime.ParseExact(lStr_TimeEnd,"HHmm",null).AddMinutes(iMM_TEMP).ToString("HHmm"); 
                        lStr_TimeEnd=lStrTemp;
                        if(rbNewRP_AR.Checked) lStr_B_1[iHB_TEMP]=iMM_TEMP.ToString() + " دقيقة "; 
                        else lStr_B_1[iHB_TEMP]=iMM_TEMP.ToString() + " min"; 
                        lStr_B_2[iHB_TEMP]="";
                        // li_P counts breaks in row order. Only the first uses the "st"/"er"/first
                        // wording, and every later break uses the second form.
                        li_P++;
                        if(rbNewRP_Eng.Checked) {
                            if(li_P==1){lStr_B_3[iHB_TEMP] =li_P.ToString() + "st Break";}
                            else {lStr_B_3[iHB_TEMP] =li_P.ToString() + "nd Break";}
						} else if(rbNewRP_FR.Checked) {
                            if(li_P==1){lStr_B_3[iHB_TEMP] =li_P.ToString() + "er Récréation";}
                            else{lStr_B_3[iHB_TEMP] =li_P.ToString() + "eme Récréation";}
						} else {
                            if(li_P==1){lStr_B_3[iHB_TEMP] ="إستراحة أولى";}
                            else {lStr_B_3[iHB_TEMP] ="إستراحة ثانية";}
						}
	            	}
	        
	            }
	                                          
	            // load ATs
	            li_C=0;
	            
                // Each class row supplies F00 as the name, F01 and F02 as the parts of its key,
                // and F03 as an alternative name.
                cls_Model_DT_ACs lcMod_DT_ACs = CSACPTPresenter.cModel_DT_ACs_AA_ABs_02(lcSQL_Cmd,psELAN);
                DataTable ldbats =lcMod_DT_ACs.DT_ACs_AA_ABs_02;
                liSUnits=ldbats.Rows.Count; 
                
                pbarX1.Value=0; pbarX1.Text="";
                // int.Parse throws if iSN doesn't decrypt to a number.
                int liSN=int.Parse(cls_Static.StrDecrypt( ConfigurationManager.ConnectionStrings["iSN"].ConnectionString));
                
                OleDb.OleDbDataReader lcTable_rbd = null;
	        
                for (int iRwP=0; iRwP < ldbats.Rows.Count; iRwP++) {
	            	li_C++; 
	            	lStrTemp= ldbats.Rows[iRwP]["F00"].ToString();
                    pbarX1.Text=lStrTemp;
                    // No zero check is needed here, because the body only runs when there is at
                    // least one row, so liSUnits is at least 1.
                    pbarX1.Value=(100* li_C/liSUnits); 
                    Application.DoEvents(); 
                    rpSource_H = new cls_ClassSched_H();
                    string lstrAAANUM = ldbats.Rows[iRwP]["F01"].ToString(); 
                    string lstrAABNUM = ldbats.Rows[iRwP]["F02"].ToString();
                    // The key joins F01 and F02, so "3" and "A" give "3A", and each detail record
                    // stores the same value in its StrAA_ABNUMB.
                    rpSource_H.StrAA_ABNUMB = lstrAAANUM + lstrAABNUM;
                    rpSource_H.StrAA_ABNAME = ldbats.Rows[iRwP]["F00"].ToString();
                    // When iSN decrypts to 2200, F03 replaces F00 as the header name, while the
                    // progress text still shows F00.
                    if(liSN==2200) rpSource_H.StrAA_ABNAME = ldbats.Rows[iRwP]["F03"].ToString();
                    // ii walks the 8 periods and jj the 5 days. One detail record holds all five
                    // days in its 00 to 04 fields, so each class costs 40 queries per schedule
                    // table.
                    for (int ii=0; ii<8; ii++) { 
	                    rpSource_S_H = new Cls_ClassSched_S_H();
                        rpSource_S_H.StrAA_ABNUMB = lstrAAANUM + lstrAABNUM;
	                    for (int jj=0; jj<5; jj++) { 
                            // In Access SQL, SWITCH returns the trimmed full name when ADSHRT is
                            // empty and the trimmed short form otherwise, exposed as F_ADSHRT.
                            lStrTemp="SWITCH(ADSHRT='',TRIM(ADNAME),True,TRIM(ADSHRT))";
                            
                            string lStrSln="SELECT "
                                +"AODAYB,AOHOUR,AOADNB,AOAENB"
                                +",ADNAME,ADLAST,ADSHRT," + lStrTemp + " AS F_ADSHRT"
                                +",AENAME,AESHRT"
                                +" FROM (CSAOPT LEFT JOIN CSADPT ON CSAOPT.AOADNB=CSADPT.ADNUMB) "
                                +"LEFT JOIN CSAEPT ON CSAOPT.AOAENB=CSAEPT.AENUMB"
                                +" WHERE AOELAN=?"
                                +" AND AOAANB=?"
                                +" AND AOABNB=?"
                                +" AND AODAYB=?"
                                +" AND AOHOUR=?";
                            lcSQL_Cmd.CommandText = lStrSln;
                            // OleDb binds ? placeholders by position, not by name, so the
                            // AddWithValue order must match the WHERE order. Clear removes the
                            // previous query's values, and day and period go in as strings of jj
                            // and ii.
                            lcSQL_Cmd.Parameters.Clear();
                            lcSQL_Cmd.Parameters.AddWithValue("@AOELAN", psELAN ?? "");
                            lcSQL_Cmd.Parameters.AddWithValue("@AOAANB", lstrAAANUM);
                            lcSQL_Cmd.Parameters.AddWithValue("@AOABNB", lstrAABNUM);
                            lcSQL_Cmd.Parameters.AddWithValue("@AODAYB", jj.ToString());
                            lcSQL_Cmd.Parameters.AddWithValue("@AOHOUR", ii.ToString());
                            lcTable_rbd = lcSQL_Cmd.ExecuteReader();
                            // Only the first matching row is read. When none matches, that day's
                            // two fields stay unset for this period.
                            if(lcTable_rbd.Read()){
                                string lStrADNAME = lcTable_rbd.GetValue(lcTable_rbd.GetOrdinal("F_ADSHRT")).ToString().Trim();
                                string lStrAENAME = lcTable_rbd.GetValue(lcTable_rbd.GetOrdinal("AESHRT")).ToString().Trim();
                                
                                if(jj==0){rpSource_S_H.StrAENAME00 = lStrAENAME; rpSource_S_H.StrADNAME00  = lStrADNAME;}
                                else if(jj==1){rpSource_S_H.StrAENAME01 = lStrAENAME; rpSource_S_H.StrADNAME01  = lStrADNAME;}
                                else if(jj==2){rpSource_S_H.StrAENAME02 = lStrAENAME; rpSource_S_H.StrADNAME02  = lStrADNAME;}
                                else if(jj==3){rpSource_S_H.StrAENAME03 = lStrAENAME; rpSource_S_H.StrADNAME03  = lStrADNAME;}
                                else if(jj==4){rpSource_S_H.StrAENAME04 = lStrAENAME; rpSource_S_H.StrADNAME04  = lStrADNAME;}
                            }
	                        // The reader is closed after each query so the next ExecuteReader on
	                        // the shared command can run.
	                        lcTable_rbd.Close();
	                    }
	                    
                        // Times come from the period arrays, such as "8:00 - 8:50". A period with
                        // no H row shows " - ".
                        rpSource_S_H.StrTimeH_F=lStr_H_1[ii] + " - " + lStr_H_2[ii];
	                    rpSource_S_H.StrTimeH_T=lStr_H_2[ii]; 
	                    rpSource_S_H.StrTimeB_mm=lStr_B_1[ii];
	                    rpSource_S_H.StrHiddenB=lStr_B_2[ii];
	                    rpSource_S_H.StrDescB=lStr_B_3[ii];
	                    rpSource_S.Add(rpSource_S_H);
	                }
	                // The header is added after its 8 detail records have gone into rpSource_S.
	                rpSource.Add(rpSource_H);
                  
	                // The second pass repeats the first for the same class, but appends "2" to the
	                // key (e.g. "3A2") and " (ONLINE)" to the name. It reads CSASPT instead of
	                // CSAOPT and reuses the same period times.
	                rpSource_H = new cls_ClassSched_H();
                    lstrAAANUM = ldbats.Rows[iRwP]["F01"].ToString(); 
                    lstrAABNUM = ldbats.Rows[iRwP]["F02"].ToString();
                    rpSource_H.StrAA_ABNUMB = lstrAAANUM + lstrAABNUM + "2";
                    rpSource_H.StrAA_ABNAME = ldbats.Rows[iRwP]["F00"].ToString() + " (ONLINE)";
                    
                    for (int ii=0; ii<8; ii++) { 
	                    rpSource_S_H = new Cls_ClassSched_S_H();
                        rpSource_S_H.StrAA_ABNUMB = lstrAAANUM + lstrAABNUM + "2";
	                    for (int jj=0; jj<5; jj++) { 
                            lStrTemp="SWITCH(ADSHRT='',TRIM(ADNAME),True,TRIM(ADSHRT))";
                            
                            string lStrSln="SELECT "
                                +"ASDAYB,ASHOUR,ASADNB,ASAENB"
                                +",ADNAME,ADLAST,ADSHRT," + lStrTemp + " AS F_ADSHRT"
                                +",AENAME,AESHRT"
                                +" FROM (CSASPT LEFT JOIN CSADPT ON CSASPT.ASADNB=CSADPT.ADNUMB) "
                                +"LEFT JOIN CSAEPT ON CSASPT.ASAENB=CSAEPT.AENUMB"
                                +" WHERE ASELAN=?"
                                +" AND ASAANB=?"
                                +" AND ASABNB=?"
                                +" AND ASDAYB=?"
                                +" AND ASHOUR=?";
                            lcSQL_Cmd.CommandText = lStrSln;
                            lcSQL_Cmd.Parameters.Clear();
                            // As above, positional binding means these five values must stay in
                            // WHERE order.
                            lcSQL_Cmd.Parameters.AddWithValue("@ASELAN", psELAN ?? "");
                            lcSQL_Cmd.Parameters.AddWithValue("@ASAANB", lstrAAANUM);
                            lcSQL_Cmd.Parameters.AddWithValue("@ASABNB", lstrAABNUM);
                            lcSQL_Cmd.Parameters.AddWithValue("@ASDAYB", jj.ToString());
                            lcSQL_Cmd.Parameters.AddWithValue("@ASHOUR", ii.ToString());
                            lcTable_rbd = lcSQL_Cmd.ExecuteReader();
                            if(lcTable_rbd.Read()){
                                string lStrADNAME = lcTable_rbd.GetValue(lcTable_rbd.GetOrdinal("F_ADSHRT")).ToString().Trim();
                                string lStrAENAME = lcTable_rbd.GetValue(lcTable_rbd.GetOrdinal("AESHRT")).ToString().Trim();
                                
                                if(jj==0){rpSource_S_H.StrAENAME00 = lStrAENAME; rpSource_S_H.StrADNAME00  = lStrADNAME;}
                                else if(jj==1){rpSource_S_H.StrAENAME01 = lStrAENAME; rpSource_S_H.StrADNAME01  = lStrADNAME;}
                                else if(jj==2){rpSource_S_H.StrAENAME02 = lStrAENAME; rpSource_S_H.StrADNAME02  = lStrADNAME;}
                                else if(jj==3){rpSource_S_H.StrAENAME03 = lStrAENAME; rpSource_S_H.StrADNAME03  = lStrADNAME;}
                                else if(jj==4){rpSource_S_H.StrAENAME04 = lStrAENAME; rpSource_S_H.StrADNAME04  = lStrADNAME;}
                            }
	                        // This close frees the shared command for the next day's query, as in
	                        // the first pass.
	                        lcTable_rbd.Close();
	                    }
	                    
                        rpSource_S_H.StrTimeH_F=lStr_H_1[ii] + " - " + lStr_H_2[ii];
	                    rpSource_S_H.StrTimeH_T=lStr_H_2[ii]; 
	                    rpSource_S_H.StrTimeB_mm=lStr_B_1[ii];
	                    rpSource_S_H.StrHiddenB=lStr_B_2[ii];
	                    rpSource_S_H.StrDescB=lStr_B_3[ii];
	                    rpSource_S.Add(rpSource_S_H);
	                }
	                //Extra row
	                rpSource.Add(rpSource_H);

	            }
                        
	            // lcTable_rbd holds the last reader created, which the loop has already closed. It
	            // is still null only when there were no class rows.
	            if (lcTable_rbd != null) lcTable_rbd.Dispose();
                pbarX1.Visible=false;
                frmReportSub RP_main;
                
                // The Arabic radio button selects the _AR layout, and English and French share the
                // other. Headers go to DataSet1 and details to DataSet2 in both cases.
                if(rbNewRP_AR.Checked){
                    RP_main = new frmReportSub("DataSet1","DataSet2"
                                ,"VelleRix.rptClassSched_V3_AR.rdlc"
                                    ,rpSource,rpSource_S,RpPara);
                }else{
                    RP_main = new frmReportSub("DataSet1","DataSet2"
                                ,"VelleRix.rptClassSched_V3.rdlc"
                                    ,rpSource,rpSource_S,RpPara);
                }
                
                // Show doesn't block, so the command and connection are disposed while the form
                // stays open. The form was given the built collections, not the connection.
                RP_main.Show();

	        } finally {
		    if (lcSQL_Cmd != null) lcSQL_Cmd.Dispose();
            }
        } finally {
		    if (lcAccDb != null) lcAccDb.Dispose();
        }
    }

	void ButPrintWTeachAttend_Click(object sender, EventArgs e)
	{
        // A checked switch gives "F", French, and an unchecked one gives "E", English.
        string lStrEL_AN=SwELAN.Checked ? "F" : "E"; 
        // rbWithoutXs chooses Extract00_P over Extract00, and both receive the same code.
        if(rbWithoutXs.Checked) Extract00_P(lStrEL_AN); else Extract00(lStrEL_AN);
	}
	void ButPrintWTeachAttend02_Click(object sender, EventArgs e)
	{
        // Uses the same switch-to-code mapping but always calls Extract00_2.
        string lStrEL_AN=SwELAN.Checked ? "F" : "E"; 
        Extract00_2(lStrEL_AN);
	}
}
}
