/*
 * Wraps one instrument connection. The caller picks USB or LAN with SelectInterface and may change
 * the port or address with SetUSB or SetLAN; OpenInterface then builds a fresh USB or LAN object
 * in intf, opens it, checks the model and, for a BT5525, sends the setup commands. After that
 * every exchange goes through SendQueryMsg or SendQueryMsg_all, which lock on intf and copy its
 * reply into receiveBuf or its error into errorMsg; SendQueryMsg can also confirm success with an
 * *ESR? query. CloseInterface, ReceiveCancel and both query methods dereference intf, so
 * OpenInterface must run first.
 */
using AppForBT5525;

namespace Communication
{
    /// <summary>
    /// リソースタイプ
    /// </summary>
    public enum COMMTYPE
    {
        /// <summary>
        /// USB
        /// </summary>
        USB,
        /// <summary>
        /// LAN
        /// </summary>
        LAN,
    }

    /// <summary>
    /// 機種
    /// </summary>
    public enum MODEL
    {
        /// <summary>
        /// BT5525
        /// </summary>
        BT5525,
        /// <summary>
        /// 未定義
        /// </summary>
        OTHER
    }
    /// <summary>
    /// デバイスクラス(通信インターフェクラスを含む)
    /// </summary>
    internal class Device
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Device()
        {
            // USB通信用COMポート設定
            usbPort = "COM1";
            // LAN通信用IPアドレス設定
            ipAddress = "192.168.0.1";
            // These defaults hold until SetUSB or SetLAN replace them, and all three are read only
            // when OpenInterface runs.
            ipPort = "23";
        }

        /// <summary>
        /// USB通信用COMポートメンバー変数
        /// </summary>
        private string? usbPort;
        /// <summary>
        /// IPアドレスメンバー変数
        /// </summary>
        private string? ipAddress;
        /// <summary>
        /// ポート番号メンバー変数
        /// </summary>
        private string? ipPort;
        /// <summary>
        /// Communicationクラスインスタンス
        /// </summary>
        private Communication? intf;
        /// <summary>
        /// 機器モデル名
        /// </summary>
        private MODEL modelName;
        /// <summary>
        /// 機器ID
        /// </summary>
        private string? modelID;
        /// <summary>
        /// 機器シリアル
        /// </summary>
        private string? modelSerial;
        /// <summary>
        /// 機器バージョン
        /// </summary>
        private string? modelVersion;

        /// <summary>
        /// 選択インターフェース
        /// </summary>
        protected COMMTYPE selectedCommtype;

        /// <summary>
        /// デバイスID
        /// </summary>
        /// <returns></returns>
        public string? ModelID
        {
            get { return modelID; }
        }

        /// <summary>
        /// デバイスName
        /// </summary>
        /// <returns></returns>
        public MODEL ModelName
        {
            get { return modelName; }
        }

        /// <summary>
        /// デバイスシリアル
        /// </summary>
        /// <returns></returns>
        public string? ModelSerial
        {
            get { return modelSerial; }
        }

        /// <summary>
        /// デバイスバージョン
        /// </summary>
        /// <returns></returns>
        public string? ModelVersion
        {
            get { return modelVersion; }
        }

        public COMMTYPE SelectedCommtype
        {
            get { return selectedCommtype; }
        }

        /// <summary>
        /// 生データ保管用メンバー変数
        /// </summary>
        private string? receiveBuf;
        /// <summary>
        /// 生データプロパティ
        /// </summary>
        /// <returns></returns>
        public string? ReceiveBuf
        {
            get { return receiveBuf; }
        }

        /// <summary>
        /// エラーメッセージメンバー変数
        /// </summary>
        private string? errorMsg;
        /// <summary>
        /// エラーメッセージプロパティ
        /// </summary>
        /// <returns></returns>
        public string? ErrorMsg
        {
            get { return errorMsg; }
        }

        /// <summary>
        /// デバイスリソースに接続
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        public bool OpenInterface()
        {
            bool ret = false;

            // インターフェクラスの選択
            switch (selectedCommtype)
            {
                // Each open makes a new interface object, so the query methods lock whichever
                // object the last OpenInterface created.
                case COMMTYPE.USB:
                    intf = new USB();
                    ret = intf.OpenInterface(usbPort!);
                    break;

                case COMMTYPE.LAN:
                    intf = new LAN();
                    ret = intf.OpenInterface(ipAddress!,ipPort!);
                    break;
                default:
                    ret = false;
                    break;
            }


            // Initialise runs only after a successful open, and its result becomes the result of
            // the whole open, so a reachable instrument that is not a BT5525 yields false while
            // the link stays open.
            if (ret)
            {
                // 成功なら初期化作業を実施
                ret = Initialise();
            }

            return ret;
        }

        /// <summary>
        /// デバイスリソースを切断
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        public bool CloseInterface()
        {
            // Throws if OpenInterface never ran, because intf is still null.
            return intf!.CloseInterface();
        }

        /// <summary>
        /// コマンド送信(クエリコマンド)
        /// ※複数の処理からデバイスへのアクセスが発生することから
        /// 　スレッド排他制御を行う。
        /// </summary>
        /// <param name="strMsg">送信コマンド</param>
        /// <param name="timeout">タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <param name="check">コマンド完了判定</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public bool SendQueryMsg(string strMsg, long timeout = Communication.DEF_TIMEOUT, bool check = true)
        {
            bool ret = false;
            // 排他制御(デバイスを操作する処理はすべてこの処理を通る)
            lock (intf!)
            {
                // The lock is held across the send, the receive and the *ESR? follow-up, so
                // another thread's command cannot slip in between a query and its error check.
                ret = intf.SendQueryMsg(strMsg, timeout);
                if (ret)
                {
                    // The reply is copied before CheckESR runs, because CheckESR's own query
                    // replaces intf.MsgBuf with the *ESR? answer.
                    receiveBuf = intf.MsgBuf;
                    if (check)
                    {
                        // コマンドエラーをチェックする
                        ret = CheckESR();
                    }
                }
                else
                {
                    // On failure receiveBuf is cleared so callers never see the previous reply,
                    // and the interface's error text, such as "Timeout", is kept in errorMsg.
                    receiveBuf = "";
                    errorMsg = intf.ErrMsg;
                }
            }
            return ret;
        }



        /// <summary>
        ///  連続データ受信コマンド(クエリコマンド)
        ///  ※送信後、指定サンプリング回数分のデータを受信する<br/>
        ///  　データ受信中に他処理が介入することを防ぐため<br/>
        ///  　スレッド排他制御を行っている。
        /// </summary>
        /// <param name="strMsg">送信コマンド</param>
        /// <param name="sampNum">サンプリング回数</param>
        /// <param name="timeout">タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)<br/></param>
        /// <param name="check">コマンド完了判定</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public bool SendQueryMsg_all(string strMsg, int sampNum, long timeout = Communication.DEF_TIMEOUT, bool check = true)
        {
            bool ret = false;
            // 排他制御(デバイスを操作する処理はすべてこの処理を通る)
            lock (intf!)
            {
                // Locks and copies the same way as SendQueryMsg, but the reply is sampNum lines
                // joined together and no *ESR? check follows.
                ret = intf.SendQueryMsg_all(strMsg, sampNum, timeout);
                if (ret)
                {
                    receiveBuf = intf.MsgBuf;
                }
                else
                {
                    receiveBuf = "";
                    errorMsg = intf.ErrMsg;
                }
            }
            return ret;
        }

        /// <summary>
        /// *ESRコマンドによるコマンドエラーチェック
        /// </summary>
        /// <returns></returns>
        private bool CheckESR()
        {
            bool ret = false;
            // Calls the interface directly, not SendQueryMsg, so receiveBuf keeps the reply to the
            // original command; only the parse below decides the result.
            ret = intf!.SendQueryMsg("*ESR?", Communication.DEF_TIMEOUT_VOLT);
            // エラー判定
            if (StringExtensions.TryParse.StringToValue(intf.MsgBuf!, out byte errBit))
            {
                // The reply is the decimal Standard Event Status Register, where bit 4 (0x10)
                // marks an execution error and bit 5 (0x20) a command error. For "48" (0x30) both
                // bits are set, and the execution error is reported because it is tested first.
                if ((errBit & 0x10) == 0x10)
                {
                    errorMsg = "実行エラー";
                    ret = false;
                }
                else if ((errBit & 0x20) == 0x20)
                {
                    errorMsg = "コマンドエラー";
                    ret = false;
                }
                else { ret = true; }
            }
            else
            {
                // A reply that is empty or is not a number from 0 to 255, as after a timeout,
                // counts as failure.
                ret = false;
                errorMsg = "ESRコマンドエラー";
            }
            return ret;
        }

        /// <summary>
        /// デバイスクラスにインターフェースを選択させる
        /// </summary>
        /// <param name="commtype">選択するインターフェース</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public bool SelectInterface(COMMTYPE commtype)
        {
            bool ret = false;

            // Any other value can only come from a cast integer, and selectedCommtype then keeps
            // its previous value, which is USB by default as the first enum member.
            switch (commtype)
            {
                case COMMTYPE.USB:
                    selectedCommtype = commtype;
                    ret = true;
                    break;

                case COMMTYPE.LAN:
                    selectedCommtype = commtype;
                    ret = true;
                    break;

                default:
                    ret = false;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// USB通信ポートの設定
        /// </summary>
        /// <param name="comport">COMポート名称</param>
        /// <returns>常に成功:True</returns>
        public bool SetUSB(string comport)
        {
            // Takes effect at the next OpenInterface and does not change a connection that is
            // already open.
            usbPort = comport;
            return true;
        }

        /// <summary>
        /// LAN通信のIPアドレスとポート設定
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="ipport">ポート番号</param>
        /// <returns>常に成功:True</returns>
        public bool SetLAN(string ipaddress, string ipport)
        {
            // Both strings are used at the next OpenInterface, where the port must parse as an
            // integer.
            ipAddress = ipaddress;
            ipPort = ipport;
            return true;
        }

        /// <summary>
        /// 装置内初期化
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected bool Initialise()
        {
            // The model query comes first because the switch below depends on modelName, which
            // Getmodel sets.
            bool ret = Getmodel();

            // デバイスに合わせて初期化を行う
            switch (modelName)
            {
                // Only a BT5525 receives the setup commands, and their outcome does not change the
                // value returned.
                case MODEL.BT5525:
                    // 通信設定の初期化
                    InitHeader();
                    break;
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 機器モデル名取得
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected bool Getmodel()
        {
            bool ret = Program.form_Interface.SendQueryMsg("*IDN?", Communication.DEF_TIMEOUT, false, true);
            if (ret)
            {
                try
                {
                    modelID = receiveBuf!;
                    // receiveBuf is the field this class's query methods fill. For a reply such as
                    // "X,BT5525,S,V", field 1 selects the model, field 2 gives the serial and
                    // field 3 the version. A reply with fewer fields, or a null buffer, throws,
                    // and the catch turns that into MODEL.OTHER with "NON" values.
                    string[] id = modelID.Split(',');
                    if (id[1] == "BT5525") { modelName = MODEL.BT5525; }
                    else
                    {
                        // その他機種
                        modelName = MODEL.OTHER;
                        // An unknown model returns before modelSerial and modelVersion are
                        // assigned, so they keep whatever an earlier open stored.
                        return false;
                    }
                    modelSerial = id[2];
                    modelVersion = id[3];
                    return true;
                }
                catch
                {
                    modelSerial = "NON";
                    modelVersion = "NON";
                    modelName = MODEL.OTHER;
                    return false;
                }
            }
            else
            {
                // A failed query leaves modelID untouched but marks the serial and version as
                // "NON".
                modelSerial = "NON";
                modelVersion = "NON";
                modelName = MODEL.OTHER;
                return false;
            }
        }

        /// <summary>
        /// 装置の通信設定を初期化する<br/>
        /// 現在の設定を保存した後、ヘッダ無し等の設定を行う
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected bool InitHeader()
        {
            // The three current settings are read and stored in the application settings before
            // the commands below change them on the instrument.
            string setting;
            //現在の設定を取得
            Command_BT5525.GetMeasValid(out setting);
            AppForBT5525.Properties.Settings.Default.MeasValid = setting;
            Command_BT5525.GetCmdMoni(out setting);
            AppForBT5525.Properties.Settings.Default.CmdMoni = setting;
            Command_BT5525.GetAutoDataOut(out setting);
            AppForBT5525.Properties.Settings.Default.AutoDataOut = setting;
            //ヘッダ無し
            bool ret = Program.form_Interface.SendQueryMsg(":HEADER OFF", Communication.DEF_TIMEOUT, true, true);
            //有効測定項目は全項目
            ret = Program.form_Interface.SendQueryMsg(":MEAS:VALID 255", Communication.DEF_TIMEOUT, true, true);
            //通信モニタ出力無し
            ret = Program.form_Interface.SendQueryMsg(":SYST:COMM:MON OFF", Communication.DEF_TIMEOUT, true, true);
            //自動データ送信出力無し
            ret = Program.form_Interface.SendQueryMsg(":SYST:DATA OFF,TYPE1", Communication.DEF_TIMEOUT, true, true);
            // *CLS clears the instrument's status registers, and *ESR? also reads and clears the
            // event register, as IEEE 488.2 defines.
            ret = Program.form_Interface.SendQueryMsg("*CLS", Communication.DEF_TIMEOUT, true, true);
            ret = Program.form_Interface.SendQueryMsg("*ESR?", Communication.DEF_TIMEOUT, true, true);

            // Each command's result overwrites ret, so only the outcome of the final *ESR? query
            // is returned.
            return ret;
        }

        /// <summary>
        /// デバイスからの受信をキャンセル
        /// </summary>
        public void ReceiveCancel()
        {
            // Sets the flag without taking the lock, so another thread can call it while a query
            // holds the lock. ReceiveMsg clears the flag when it starts, so a cancel issued before
            // a receive begins has no effect.
            intf!.Flag_ReceveCancel = true;
        }
    }
}
