/*
 * Keeps a FIFO queue of scanned barcodes and a list of lot numbers, one per product, and matches
 * the oldest queued barcode against that list. SetData trims each scan to at most its last 14
 * characters before enqueuing it. GetData only peeks at the front entry, so the same barcode is
 * reported again until BarcodeDequeue removes it. The static byte arrays are fixed command
 * sequences kept beside this state. The constructor and SetLotNo fill the lot slots from the
 * product items in order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;

namespace ITC81DB_0H
{
    public class Barcode
    {
        /// <summary>
        /// コマンドモードのステータス
        /// </summary>
        private bool m_IsCommandMode = false;
        private int m_SaveValue = 0;
        private string m_SaveGettingShortCut;
        private string m_SaveSettingShortCut;

        //EtherNetTransferModeスタート
        public static byte[] EnterHostMode = new byte[] { 0x1B, 0x5B, 0x43 };  //1.ホストモードに入る
        public static byte[] EnterTerminalMode = new byte[] { 0x1B, 0x5D, 0x42 }; //3.ターミナルモードに入る
        //EtherNetTransferModeエンド

        // ServiceRequestModeスタート
        public static byte[] EnterProgrammingMode = new byte[] { 0x1B, 0x63, 0x4D, 0xB0, 0x30 };  //2.プログラミングモードに入る
        public static byte[] ExitProgrammingMode = new byte[] { 0x1B, 0x64, 0x4D, 0xB0, 0x30 }; //3.プログラミングモードを抜ける
        // ServiceRequestModeエンド

        public static byte[] ExitTerminalMode = new byte[] { 0x1B, 0x49, 0x41, 0x20 };   //4.ターミナルモードを抜ける
        public static byte[] ExitHostMode = new byte[] { 0x1B, 0x5B, 0x41 };  //5.ホストモードを抜ける

        /// <summary>
        /// 自動的にコマンドモードを抜けるまでの時間です。
        /// </summary>
        public static byte[] AutoExitCommandMode = new byte[] { 0x1B, 0x5B, 0x41 };
        /// <summary>
        /// 設定がリセットされても、現在の値が保管されるようにする場合は、拡張ショートカット「ES」コマンド 、「ESP」に続けてください。
        /// 設定状態で、拡張ショートカット「ES」コマンド、「ESP」を実行すると、現在の設定が保管されます。
        /// </summary>
        public static byte[] SavePermanently = new byte[] { 0x45,  0x53, 0x50, 0x0D, 0x0A };

        /// <summary>
        /// バーコードリーダにデータを格納するキュー
        /// </summary>
        private Queue<string> QueueBarcode;
        /// <summary>
        /// ロット番号
        /// </summary>
        private Collection<string> CollectionLotNo;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="items">ロット番号を格納するコレクション</param>
        /// <param name="productCount">製品数</param>
        public Barcode(Collection<ProductItem> items, int productCount)
        {
            // DefaultSetting must run first: it creates CollectionLotNo with productCount empty
            // strings. The loop then overwrites them by index, and the Collection indexer throws
            // if the slot does not exist. items must hold at least productCount entries.
            DefaultSetting(productCount);
            for (int i = 0; i < productCount; i++)
                this.CollectionLotNo[i] = items[i].LotNo;
        }

        #region プロパティ
        /// <summary>
        /// コマンドモードのステータス
        /// </summary>
        public bool IsCommandMode
        {
            get { return this.m_IsCommandMode; }
            set { this.m_IsCommandMode = value; }
        }
        
        public int SaveValue
        {
            get { return this.m_SaveValue; }
            set { this.m_SaveValue = value; }
        }

        public string SaveGettingShortCut
        {
            get { return this.m_SaveGettingShortCut; }
            set { this.m_SaveGettingShortCut = value; }
        }

        public string SaveSettingShortCut
        {
            get { return this.m_SaveSettingShortCut; }
            set { this.m_SaveSettingShortCut = value; }
        }


        /// <summary>
        /// バーコードの数を返します
        /// </summary>
        public int GetQueueCount
        {
            get { return this.QueueBarcode.Count; }
        }
        #endregion

        /// <summary>
        /// 基本情報
        /// </summary>
        private void DefaultSetting(int barcodeCount)
        {
            this.IsCommandMode = false;
            this.QueueBarcode = new Queue<string>();
            this.CollectionLotNo = new Collection<string>();
            for (int i = 0; i < barcodeCount; i++)
                this.CollectionLotNo.Add("");
        }

        /// <summary>
        /// ロット番号を再セットします
        /// </summary>
        /// <param name="items">ロット番号のコレクション</param>
        /// <param name="productCount">製品数量</param>
        public void SetLotNo(Collection<ProductItem> items, int productCount)
        {
            // Only existing slots are overwritten. A productCount larger than the one given to the
            // constructor makes the indexer throw ArgumentOutOfRangeException.
            for (int i = 0; i < productCount; i++)
                this.CollectionLotNo[i] = items[i].LotNo;
        }

        /// <summary>
        /// エンキュー
        /// </summary>
        public void SetData(string data)
        {
            string barcode = "";
            // Trimming here makes queued values the same length form as the lot numbers they are
            // compared with in GetData.
            barcode = this.DecisionLength(data);
            this.QueueBarcode.Enqueue(barcode);
        }
        /// <summary>
        /// デキュー
        /// </summary>
        public BarcodeStatus GetData(ref int productNo)
        {
            string barcode = "";
            BarcodeStatus barcodestatus = BarcodeStatus.None;
            if (this.QueueBarcode.Count > 0)
            {
                // Peek leaves the entry in the queue. The caller consumes it with BarcodeDequeue
                // once it has handled the result.
                barcode = this.QueueBarcode.Peek();
                //「NoRead」が返れば
                if (barcode == "NoRead")
                {
                    // A "NoRead" entry reports product number 1 together with the NoRead status.
                    productNo = 1;
                    return barcodestatus = BarcodeStatus.NoRead;
                }

                // The first matching slot wins when lot numbers repeat. For example, a barcode
                // equal to slot index 2 gives productNo 3. Slots still holding "" match only an
                // empty barcode.
                for (int i = 0; i < this.CollectionLotNo.Count; i++)
                {
                    if (this.CollectionLotNo[i] == barcode)
                    {
                        productNo = i + 1;
                        return barcodestatus = BarcodeStatus.Normal;
                    }
                }
                // A barcode matching no lot number reports product number 2 with NoMatch.
                productNo = 2;
                return barcodestatus = BarcodeStatus.NoMatch;
            }
            else
            {
                // An empty queue sets productNo to 0 and returns None.
                productNo = 0;
                return barcodestatus = BarcodeStatus.None;
            }
        }
        /// <summary>
        /// バーコードをフォーマットします
        /// </summary>
        /// <param name="barcode">バーコード情報</param>
        private String DecisionLength(string barcode)
        {
            // For a 16-character input, Substring(2, 14) keeps the last 14 characters. Inputs of
            // 14 characters or fewer, including "NoRead", pass through unchanged. A null input
            // throws here.
            if (barcode.Length > 14)
            {
                //末尾14桁を返します。
                return barcode.Substring((barcode.Length)-14, 14);
            }
            else
            {
                return barcode;
            }
        }
        /// <summary>
        /// バーコードを消費
        /// </summary>
        public void BarcodeDequeue()
        {
            // The guard makes this a no-op on an empty queue instead of an
            // InvalidOperationException.
            if (this.QueueBarcode.Count > 0)
                this.QueueBarcode.Dequeue();
        }

        /// <summary>
        /// Only the queued barcodes are discarded. The lot numbers and the command mode flag keep
        /// their values.
        /// </summary>
        public void Clear()
        {
            this.QueueBarcode.Clear();
        }

    }
}
