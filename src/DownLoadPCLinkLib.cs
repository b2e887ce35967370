/*
 * Wraps one meter for the main window. The constructor turns the meter's name into an ID, and
 * ComWithMeter opens a link only when that ID is "4243". clearMemory, setTime and getLastNRecord
 * then use the Td4243 object it made, so each needs a successful ComWithMeter first; disConnect
 * releases whatever was made. getLastNRecord copies readings into an eight-column table while a
 * DownLoadState window shows progress. It reports problems in message boxes whose text comes from
 * MainForm.Default.rm.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using TaiDoc.PcLink;
using Microsoft.VisualBasic;


namespace Taidoc
{
    public class DownLoadPCLinkLib
    {
        // for TD4243
        #region TD4243
        // Meter VID = 0x10C4
        const ushort MeterVID = 0x10C4;
        // Meter PID = 0xEA80
        const ushort MeterPID = 0xEA80;
        /// <summary>
        /// This field is static, so every instance shares it: each successful ComWithMeter replaces
        /// it, and any instance's disConnect closes the last one made.
        /// </summary>
        static TaiDoc.PcLink.Connection.SiliconLabHIDConnection myConn;
        /// <summary>
        /// Null until ComWithMeter meets ID "4243"; the methods below use it without a null check.
        /// </summary>
        TaiDoc.PcLink.Meter.Td4243 myMeter;
        #endregion
        /// <summary>
        /// Holds "" when Meter.xml has no such name, so ComWithMeter matches no case and returns
        /// false.
        /// </summary>
        string MeterID; 

        public DownLoadPCLinkLib(string MName)
        {
           
            // A missing Meter.xml makes this throw out of the constructor.
            MeterID = new GetData().getMeterID(MName);
            // A six-character ID keeps its middle four characters, so "004243" becomes "4243"; IDs
            // of any other length stay as they are.
            if(MeterID.Length==6)
                MeterID = MeterID.Substring(2, 4);
        }

        // Connect with Taidoc meter
        public bool ComWithMeter()
        {
            bool res = false;

            try
            {
                // Any ID other than "4243" leaves res false, with nothing built.
                switch (MeterID)
                {
                    case "4243":
                        {
                            // Meter ID = 4243
                            // create myConn instance
                            myConn = new TaiDoc.PcLink.Connection.SiliconLabHIDConnection(MeterVID, MeterPID,
                                TaiDoc.PcLink.Connection.BaudRateType.BaudRate9600);
                            // create myMeter instance

                            //parameter1: SiliconLabHIDConnection instance
                            //parameter2: Record Unit = 7 means the record unit is "preset by meter"
                            //parameter3: Response delay time
                            //parameter4: Waiting response maximum timeout value(unit:millisecond)
                            //parameter5: Max. Retry times
                            myMeter = new TaiDoc.PcLink.Meter.Td4243(myConn, 7, 50, 500, 3);
                            // connect myMeter
                            res = myMeter.Connect();
                        }
                        break;

                }

                return res;
            }
            catch (Exception e)
            { 
                Console.WriteLine(e.Message);
                return false;
            }
        }
 

        /// <summary>
        /// The meter is let go before the shared connection. Neither field is cleared, so a second
        /// call disconnects the same objects again.
        /// </summary>
        public void disConnect()
        {
            if (myMeter != null)
                myMeter.Disconnect();

            // disconnect
            if (myConn != null)
                myConn.DisconnectMeter(); 
        }
 

        // clear all records in the meter
        public bool clearMemory(byte extendID)
        { 
            // Throws NullReferenceException unless ComWithMeter succeeded first.
            return myMeter.ClearAllRecords();
        }


        // set new time into meter
        public void setTime(DateTime mDT)
        {
            // As with clearMemory, needs a successful ComWithMeter first.
            myMeter.SetDateTime(mDT);
        }

        /// <summary>
        /// Reads the readings at indices 0 to n−1, where n is the smaller of the meter's count and
        /// N. It returns a table of string columns, or null when there is no data or an exception
        /// occurs.
        /// </summary>
        public DataTable getLastNRecord(short N)  
        {
            // Once false the loop breaks, so the flag never needs resetting.
            bool bl_RecordFlag = true;
            // Built before the try so that the catch can close it.
            DownLoadState frmD= new DownLoadState ();
            int i;
            TaiDoc.PcLink.Meter.Record.AbstractRecord AR;
            DataRow dr;
            // Columns are added without a type, so they hold strings: Glucose 105 is stored as
            // "105" and 36.8 as "36.8". Index order: 0 MDate, 1 MTime, 2 MType, 3–5 MValue1–3, 6
            // MBGType, 7 MNote.
            DataTable tb = new DataTable();
            tb.Columns.Add("MDate");
            tb.Columns.Add("MTime");
            tb.Columns.Add("MType");
            tb.Columns.Add("MValue1");
            tb.Columns.Add("MValue2");
            tb.Columns.Add("MValue3");
            tb.Columns.Add("MBGType");
            tb.Columns.Add("MNote"); 
            
            // read out count of stored records
            DateTime dt;
            try
            {
                int n = myMeter.GetRecordAmount();
                // Counts of 0 and 65535 both get the no-data message. These returns happen before
                // the progress window is shown. Reaching MainForm.Default here builds a new form
                // if the main one was disposed.
                if (n == 0 || n == 65535)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(MainForm.Default.rm.GetString("Msg_NoDataInMeter"),
                    MsgBoxStyle.OkOnly, MainForm.Default.rm.GetString("FormTitle"));
                    return null;
                }

                if (n < 0)
                {
                    Microsoft.VisualBasic.Interaction.MsgBox(MainForm.Default.rm.GetString("Msg_DllError"),
                    MsgBoxStyle.OkOnly, MainForm.Default.rm.GetString("FormTitle"));
                    return null;
                }

                // Example: 3 stored readings and N = 10 give n = 3; N = 2 gives n = 2, reading
                // indices 0 and 1.
                n = Math.Min(n, N);
                frmD.Owner = Form.ActiveForm;
                frmD.Label1.Text = "";
                // The bar starts at 0 and goes up once per reading, so it reaches this maximum
                // exactly on the last one.
                frmD.ProgressBar1.Maximum = n;
                frmD.Show();
                
                for (i = 0; i <= n - 1; i++)
                {
                    if (i > n - 1)
                        break;

                    // Counts from one: i = 0 shows "Download # 1".
                    frmD.Label1.Text = "Download # " + (i + 1).ToString();
                    frmD.ProgressBar1.Value = frmD.ProgressBar1.Value + 1;
                    dr = tb.NewRow();
                    // A null record shows Msg_ReadMeterData and stops the loop. The rows read so
                    // far are still returned, not null.
                    AR = myMeter.GetRecord(i);
                    if (AR != null)
                    {
                        //  "TaiDoc.PcLink.Meter.Record.BloodGlucose" 
                        if (AR.GetType().ToString().Contains("BloodGlucose"))
                        {
                            TaiDoc.PcLink.Meter.Record.BloodGlucose BG = (TaiDoc.PcLink.Meter.Record.BloodGlucose)AR;
                            dt =(DateTime) BG.MeasureDateTime;
                            // Parts are not zero-padded: 2026-12-01 07:05 becomes "2026/12/1" and
                            // "7:5".
                            dr[0] = dt.Year+"/"+ dt.Month +"/"+dt.Day;
                            dr[1] = dt.Hour + ":" + dt.Minute;
                            // MType codes: "1" is glucose, "2" is blood pressure, "60" and "61"
                            // are temperature in F and C.
                            dr[2] = "1";//BG
                            dr[3] =BG.Glucose;
                            dr[4] = 0;
                            dr[5] = 0;   

                            // A type outside these four cases leaves MBGType and MNote unset
                            // (DBNull). Example: BeforeMeal gives 1 and "AC".
                            switch (BG.BGTypeData)
                            {
                                case TaiDoc.PcLink.Meter.Record.BloodGlucoseType.Normal:
                                    dr["MBGType"] = 0;
                                    dr["MNote"] = "";
                                    break;
                                case TaiDoc.PcLink.Meter.Record.BloodGlucoseType.BeforeMeal:
                                    dr["MBGType"] = 1;
                                    dr["MNote"] = "AC";
                                    break;
                                case TaiDoc.PcLink.Meter.Record.BloodGlucoseType.AfterMeal:
                                    dr["MBGType"] = 2;
                                    dr["MNote"] = "PC";
                                    break;
                                case TaiDoc.PcLink.Meter.Record.BloodGlucoseType.ControlSolution:
                                    dr["MBGType"] = 3;
                                    dr["MNote"] = "";
                                    break;
                            }
                        } 
                        else 
                        if (AR.GetType().ToString().Contains("BloodPressure"))
                        {
                            TaiDoc.PcLink.Meter.Record.BloodPressure BP = (TaiDoc.PcLink.Meter.Record.BloodPressure)AR;
                            dt = (DateTime)BP.MeasureDateTime;
                            dr[0] = dt.Year + "/" + dt.Month + "/" + dt.Day;
                            dr[1] = dt.Hour + ":" + dt.Minute;
                            dr[2] = "2";  
                            dr[3] = BP.Systolic;
                            dr[4] = BP.Diastolic;
                            dr[5] = BP.Pulse;
                            // Indices 6 and 7 are MBGType and MNote, filled here by position.
                            dr[6] = 0;
                            dr[7] = "";

                        }
                        else
                        if (AR.GetType().ToString().Contains("Temperature"))
                        {
                            TaiDoc.PcLink.Meter.Record.Temperature TT = (TaiDoc.PcLink.Meter.Record.Temperature)AR;
                            dt = (DateTime)TT.MeasureDateTime;
                            dr[0] = dt.Year + "/" + dt.Month + "/" + dt.Day;
                            dr[1] = dt.Hour + ":" + dt.Minute;
                            // Any other unit falls to the default and gets "60", the same as
                            // Fahrenheit.
                            switch (TT.ObjectType)
                            {
                                case TaiDoc.PcLink.Meter.Record.TemperatureType.TemperatureF:
                                    dr[2] = "60";
                                    break;
                                case TaiDoc.PcLink.Meter.Record.TemperatureType.TemperatureC:
                                    dr[2] = "61";
                                    break;
                                default :
                                    dr[2] = "60";
                                    break;
                            }
                            
                            dr[3] = TT.ObjectTemperature;
                            dr[4] = TT.AmbientTemperature;
                            dr[5] = 0;
                            dr[6] = 0;
                            dr[7] = "";
                        }
                        else
                        {
                            bl_RecordFlag = false;
                        }




                        // An unknown record kind shows Msg_ReadMeterData and ends the download,
                        // keeping the rows already added.
                        if (bl_RecordFlag == true)
                            tb.Rows.Add(dr);
                        else
                        {
                            Microsoft.VisualBasic.Interaction.MsgBox(MainForm.Default.rm.GetString("Msg_ReadMeterData"),
                                MsgBoxStyle.OkOnly, MainForm.Default.rm.GetString("FormTitle"));
                            break;
                        }
                    }
                    else
                    {
                        Microsoft.VisualBasic.Interaction.MsgBox(MainForm.Default.rm.GetString("Msg_ReadMeterData"),
                                MsgBoxStyle.OkOnly, MainForm.Default.rm.GetString("FormTitle"));
                        break;
                    }
                }
                // Reached after every reading or after an early break, so the table can hold fewer
                // than n rows.
                frmD.Close();
                return tb;
            }
            catch
            {
                // Any exception lands here, including NullReferenceException when ComWithMeter
                // never succeeded. The text is fixed English rather than a resource, and the
                // window is closed before null is returned.
                Microsoft.VisualBasic.Interaction.MsgBox("GetLastNRecord Error",MsgBoxStyle.OkOnly,
                     MainForm.Default.rm.GetString("FormTitle"));
                frmD.Close();
                return null;
            }  
        }

 
 
    }


}
