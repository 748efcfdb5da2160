/*
 * Reads the stored configuration back from the connected programming device and loads it into the
 * main form and the product database. The work runs on a thread-pool thread with the heartbeat
 * disabled, and the finally block turns the heartbeat back on however the work ends. RunMode picks
 * the path: when ON, a single ProductPar is read from the driver ROM; otherwise the program ROM is
 * read and its first DriverPar is used. Both paths save the product through UpdateProduct, then
 * check GetProductpar to choose between two outcomes: select the series and type and show a green
 * message, or clear both selections and show a red one. Control updates are marshalled with Invoke
 * or BeginInvoke.
 */
using ProgramTool.BLL;
using ProgramTool.BLL.Device;
using ProgramTool.Models;
using System;
using System.Threading;
using System.Windows.Forms;

namespace ProgramTool
{
    public partial class FrmMain
    {
        /// <summary>
        /// Click handler. It returns at once, and the device read finishes later on the queued work
        /// item.
        /// </summary>
        private void btnReadDataFromDevice_Click(object sender, EventArgs e)
        {
            ThreadPool.QueueUserWorkItem(obj =>
            {
                try
                {
                    //禁用心跳包
                    ProgramDeviceManager.DisableHeartbeat();
                    // The read starts only after a fixed one-second wait that follows disabling
                    // the heartbeat.
                    Thread.Sleep(1000);
                    ResponseResult result = new ResponseResult();
                    ResponseResult flagres = new ResponseResult();
                    if (ProgramDeviceManager.ProgramDeviceInfo.RunMode == ProgramDeviceRumMode.ON)
                    {
                        // The raw driver ROM bytes become a ProductPar, and that becomes the
                        // ProductConfigData shared with the rest of the form.
                        byte[] data = data = ProgramDeviceManager.Read_Driver_ROM().Data;
                        ProductPar productPar = ModeConvertManager.ArrayToProductPar(data);
                        ProductConfigData = ModeConvertManager.ProductParToProductConfigData(productPar);
                        // Invoke is synchronous, so the time box is filled before the product
                        // update below is queued.
                        Invoke(new Action(() => txtTime.Text = ProductConfigData.writeRecodeTime));
                        Invoke(new Action(() =>
                        {
                            new ProductManager().UpdateProduct(productPar.Series, productPar.Type, productPar);
                            if (ProductManager.GetProductpar(productPar.Series, productPar.Type) != null)
                            {
                                // Raised before the series and type boxes are given the device's
                                // values.
                                common.TypeChangeDisable = true;
                                chbNSeries.Text = productPar.Series;
                                chbNType.Text = productPar.Type;
                                if (chbNSeries.Text.Contains("-"))
                                {
                                    // The first '(' part of the type is joined with the second '-'
                                    // part of the series. For example, custom_name "X", Type
                                    // "T1(a)" and Series "A-B" give "X-T1-B". A series like
                                    // "A-B-C" contributes only "B".
                                    txtDriverType.Text = custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text.Split('-')[1];
                                }
                                else
                                {
                                    txtDriverType.Text = custom_name + "-" + chbNType.Text.Split('(')[0] + "-" + chbNSeries.Text;
                                }

                                SetSonFormPar();
                                // ShowFlicker and Tsec are reset to the same values just before
                                // every ShowMassage call in this handler.
                                common.ShowFlicker = 0;
                                common.Tsec = 100;
                                if (productPar.Series.Contains("-"))
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()] + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()], "green", 600);
                                }
                                else
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()] + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()], "green", 600);
                                }
                            }
                            else
                            { 
                                // No matching product is listed after the update, so both
                                // selections are cleared rather than left showing a stale product.
                                chbNSeries.SelectedIndex = -1;
                                chbNType.SelectedIndex = -1;
                                common.ShowFlicker = 0;
                                common.Tsec = 100;
                                if (productPar.Series.Contains("-"))
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()], "red", 600);
                                }
                                else
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + productPar.Type + "-" + productPar.Series + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()], "red", 600);
                                }
                            }
                        }));
                    }
                    else
                    {
                        ProgramDeviceManager.DisableHeartbeat();
                        // Reads the channel flag bytes. The loop below needs at least eight of
                        // them; fewer would throw into the catch block.
                        flagres = ProgramDeviceManager.readThreeChannelDataFlag();
                        int num = 0;
                        for (int i = 0; i < 8; i++)
                        {
                            // A byte counts only when bit 7 is set and it is not 0xFF. For
                            // example, 0x81 counts, while 0x7F and 0xFF do not.
                            if ((flagres.Data[i] & 0x80) == 128 && flagres.Data[i] != 0xFF)
                                num++;
                        }

                        result = ProgramDeviceManager.Read_ROM();
                        // On a failed ROM read, the device's message is shown and the work stops
                        // here. The finally block still runs.
                        if (result.Code != RetCode.success)
                        {
                            MessageBox.Show(result.Message);
                            ProgramDeviceManager.EnableHeartbeat();
                            return;
                        }
                        ProgramPar = ModeConvertManager.ArrayToProgramPar(result.Data);

                        // Ver4Mcu is used directly as the combo box index, so it has to lie within
                        // the box's item range.
                        Invoke(new Action(() => NskMcuType.SelectedIndex = ProgramPar.Ver4Mcu));
                        // Zero CONFIG1 clears the flag, and any nonzero value sets it.
                        if (ProgramPar.CONFIG1 == 0)
                        {
                            common.isWriteDriverTypeStatic = false;
                        }
                        else
                        {
                            common.isWriteDriverTypeStatic = true;
                        }


                        // An empty driver list ends the read with the blank-data message, before
                        // any product or option is applied.
                        if (ProgramPar.DriverPars.Count > 0)
                        {
                            common.ListBoxIndex = 0;
                        }
                        else
                        {
                            common.ShowFlicker = 0;
                            common.Tsec = 100;
                            ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + Global.GlobalLanguageHashtable["msgBlankData".ToLower()], "red", 600);
                            return;
                        }
                        // ListBoxIndex was just set to 0, so this is always the first driver
                        // entry.
                        ProductPar ProductPar0 = ProgramPar.DriverPars[(int)common.ListBoxIndex].ProductPar;

                        ProductConfigData = ModeConvertManager.ProductParToProductConfigData(ProductPar0);

                        // BeginInvoke does not wait, so the database and combo box update below
                        // may run after SetPar and ShowListBox have started on this thread.
                        BeginInvoke(new Action(() =>
                        {
                            // Unlike the RunMode ON path, this path does not rebuild
                            // txtDriverType.
                            new ProductManager().UpdateProduct(ProductPar0.Series, ProductPar0.Type, ProductPar0);//②change用数据更新数据库
                            //common list库里有对应product时
                            if (ProductManager.GetProductpar(ProductPar0.Series, ProductPar0.Type) != null)
                            {
                                common.TypeChangeDisable = true;
                                chbNSeries.Text = ProductPar0.Series;
                                chbNType.Text = ProductPar0.Type;

                                SetSonFormPar();
                                common.ShowFlicker = 0;
                                common.Tsec = 100;
                                if (ProductPar0.Series.Contains("-"))
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + ProductPar0.Type + "-" + ProductPar0.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()] + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()], "green", 600);
                                }
                                else
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + ProductPar0.Type + "-" + ProductPar0.Series + " " + Global.GlobalLanguageHashtable["msgReceivedSuccessfully".ToLower()] + "," + Global.GlobalLanguageHashtable["ConfigurationFileHasBeenUpdated".ToLower()], "green", 600);
                                }
                            }
                            // common list库里没有对应product时
                            else
                            {
                                chbNSeries.SelectedIndex = -1;
                                chbNType.SelectedIndex = -1;
                                common.ShowFlicker = 0;
                                common.Tsec = 100;
                                if (ProductPar0.Series.Contains("-"))
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + ProductPar0.Type + "-" + ProductPar0.Series.Split('-')[1] + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()], "red", 600);
                                }
                                else
                                {
                                    ShowMassage(Global.GlobalLanguageHashtable["msgAttention".ToLower()] + ": " + custom_name + "-" + ProductPar0.Type + "-" + ProductPar0.Series + " " + Global.GlobalLanguageHashtable["msgNoUpdateInList".ToLower()], "red", 600);
                                }
                            }
                        }));

                        // Builds the option set for the selected driver entry from the whole
                        // ProgramPar.
                        var programOption = ModeConvertManager.ToProgramOption(ProgramPar, common.ListBoxIndex);
                        // DoNotSave is set only for the duration of the SetPar call.
                        common.DoNotSave = true;
                        SetPar(programOption);
                        common.DoNotSave = false;
                        // The list box is refreshed last, after the options have been applied.
                        ShowListBox();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the reads, conversions or synchronous Invoke calls ends
                    // up here, and the heartbeat is still re-enabled below.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // Runs on every exit, including the early returns above.
                    ProgramDeviceManager.EnableHeartbeat();
                }
            });
        }
    }
}
