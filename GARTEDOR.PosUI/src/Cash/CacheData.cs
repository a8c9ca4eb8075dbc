/*
 * Holds suspended retail bills in a list that is loaded from a local XML file when the object is
 * built and rewritten in full after each change. HangBill gives a bill a generated TP number, asks
 * the user to confirm it, then stores the bill. ManageCacheData opens a picker form that is handed
 * this instance. On confirmation it drops the picked bill, held in vo, from the list, rewrites the
 * file and returns that bill. voList stays null until a file is read or a first number is
 * generated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace GARTEDOR.PosUI.Cash
{
    public class CacheData
    {
        /// <summary>
        /// All held bills, and the exact contents written to the cache file.
        /// </summary>
        public List<StoIoVO> voList;
        /// <summary>
        /// The bill chosen for restoring. BringBill and ManageCacheData read it but never set it
        /// here.
        /// </summary>
        public StoIoVO vo = new StoIoVO(); 

        public bool Iselect =false;
        /// <summary>
        /// When false, BringBill leaves the list unchanged.
        /// </summary>
        public bool isBring =false;

        /// <summary>
        /// The cache file lives next to the program's startup executable.
        /// </summary>
        private string catheFileName = Application.StartupPath + @"\RetailCacheData.dat";
        public CacheData()
        { 
            // Loads any earlier held bills; with no file, voList stays null.
            GetCache();
        }

        /// <summary>
        /// 暂存单据
        /// </summary>
        /// <param name="vo"></param>
        /// <returns></returns>
        public bool HangBill(StoIoVO vo)
        {
            RetailCommonForm form = new RetailCommonForm();
            form.Text = "暂存单据";
            form.labelEx1.Text = "暂存单据号码：";
            // The number is assigned before the dialog is shown, so the bill keeps it even if the
            // user cancels.
            vo.StoIo.BillNo = SetBillTempNo();
            form.txtBillBo.Text = vo.StoIo.BillNo;
            if (form.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            else
            {
                voList.Add(vo);
                Cache();
                return true;
            }
        }

        /// <summary>
        /// 生成暂存单据号码 TP00001格式
        /// </summary>
        /// <returns></returns>
        private string SetBillTempNo()
        {
            // Creating the list here lets HangBill add to it after the first number is issued.
            if (voList == null)
            {
                voList = new List<StoIoVO>();
                return "TP00001";
            }
            else
            {
                if (voList != null)
                {
                    if (voList.Count == 0)
                    {
                        return "TP00001";
                    }
                }


                // Orders the list by the last three digits of BillNo, largest first, using
                // repeated adjacent swaps. voList_Temp only keeps the item being swapped.
                int Num_1, Num_2;
                List<StoIoVO> voList_Temp = new List<StoIoVO>();
                for (int x = 0; x < voList.Count; x++)//排序
                {
                    for (int y = 0; y < voList.Count; y++)
                    {
                        if (y + 1 < voList.Count)
                        {
                            Num_1 = int.Parse(voList[y].StoIo.BillNo.Substring(voList[y].StoIo.BillNo.Length - 3, 3));
                            Num_2 = int.Parse(voList[y + 1].StoIo.BillNo.Substring(voList[y].StoIo.BillNo.Length - 3, 3));
                            if (Num_1 < Num_2)
                            {
                                voList_Temp.Add(voList[y]);
                                voList[y] = voList[y + 1];
                                voList[y + 1] = voList_Temp[voList_Temp.Count - 1];

                            }
                        }
                    }
                }
                // The first entry now carries the highest number. For example, TP00003 and TP00007
                // give 7 + 1, so the result is "TP00008".
                int i = int.Parse(voList[0].StoIo.BillNo.Substring(voList[0].StoIo.BillNo.Length - 3, 3)) + 1;//取得第一位序列
                return "TP" + i.ToString().PadLeft(5, '0');
            }
        }

        /// <summary>
        /// 向本地写入数据
        /// </summary>
        /// <returns></returns>
        public bool Cache()
        {
            if (File.Exists(catheFileName))
            {
                // The old file is removed so the whole list is written from scratch.
                File.Delete(catheFileName);
            }
            XmlSerializer workSerializer = XmlSerializer.Create("Config");
            workSerializer.Serialize(voList);
            workSerializer.Save(catheFileName);
            return true;
        }

        /// <summary>
        /// 从本地读取数据
        /// </summary>
        /// <returns></returns>
        public bool GetCache()
        {
            if (File.Exists(catheFileName))
            {
                XmlDeserializer workDeserializer = XmlDeserializer.Create(catheFileName);
                // The list is taken from the first object the deserializer returns.
                voList = (List<StoIoVO>)((List<object>)workDeserializer.Deserialize())[0];
                return true;
            }
            return false;
        }

        /// <summary>
        /// 恢复单据
        /// </summary>
        /// <returns></returns>
        public bool BringBill()
        {
            if (voList.Count == 0)
            {
                return false;
            }
            else
            {
                if (isBring)
                {
                    String BillId = vo.StoIo.BillId;
                    for (int i = 0; i < voList.Count; i++)
                    {
                        if (voList[i].StoIo.BillId == BillId)
                        {
                            // Only the first bill whose BillId matches is removed.
                            voList.Remove(voList[i]);
                            break;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 管理暂存单据
        /// </summary>
        /// <param name="position"></param>
        /// <returns></returns>
        public StoIoVO ManageCacheData(Point position)
        {
            // Moves the picker form 180 right and 50 down from the given point.
            position.X += 180;
            position.Y += 50;
            if (voList == null)
            {
                CommonTools.ShowWarning("没有暂存数据！");
                return null;
            }
            else
            {
                BringBillForm form = new BringBillForm(this);
                form.Text = "管理暂存单据";
                form.Location = position;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    BringBill();
                    // Saves the list with the restored bill already removed.
                    Cache();
                    return vo;
                }
                else
                {
                    return null;
                }
            }

        }
        /// <summary>
        /// 暂存单据数
        /// </summary>
        public int BillNum
        {
            // This is zero while voList is null.
            get { return voList == null ? 0 : voList.Count; }
        }

        /// <summary>
        /// 清空暂存单据
        /// </summary>
        /// <returns></returns>
        public bool ClearHangBill()
        {
            // Clears only the in-memory list. The file keeps its contents until Cache runs.
            voList.Clear();
            return true;
        }
    }
}
