/*
 * Talks to the instrument through a serial port at 9600 baud, leaving the other port settings at
 * their SerialPort defaults. Commands are sent with "\r\n" after the receive buffer is drained.
 * ReceiveMsg polls BytesToRead and reads characters until a line feed, a cancel or the timeout.
 * ReceiveMsg_all relies on ReadLine and ReadTimeout to collect sampNum lines.
 */
using System.Diagnostics;
using System.IO.Ports;
using System.Net.Sockets;

namespace Communication
{
    /// <summary>
    /// USB通信クラス継承
    /// </summary>
    internal class USB : Communication
    {
        /// <summary>
        /// USBポートオブジェクト
        /// </summary>
        private SerialPort? serialPort;

        /// <summary>
        /// USBコンストラクタ
        /// </summary>
        public USB()
        {
            // 初期化
            msgBuf = string.Empty;
            errMsg = string.Empty;
        }


        /// <summary>
        /// USBのSerialPortオープン メソッド<br/>
        /// COMポート名称を指定(ボーレートは9600固定)
        /// </summary>
        /// <param name="port">COMポート名称</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public override bool OpenInterface(string port)
        {
            bool ret = false;
            // The rate is fixed, and SerialPort's defaults supply 8 data bits, no parity and one
            // stop bit.
            string baudrate = "9600";

            try
            {
                serialPort = new SerialPort();
                serialPort.PortName = port;
                serialPort.BaudRate = Convert.ToInt32(baudrate);
                serialPort.Open();

                ret = true;
            }
            catch (Exception ex)
            {
                // An unknown port name, or one already in use, makes Open throw, and its message
                // is kept.
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// USBのSerialPortクローズ メソッド
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        public override bool CloseInterface()
        {
            bool ret = false;

            try
            {
                // Throws, and returns false, if OpenInterface never ran, because serialPort is
                // still null.
                if (serialPort!.IsOpen)
                {
                    serialPort.Close();
                }
                serialPort.Dispose();
                ret = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// USBのSerialPort送信 メソッド
        /// </summary>
        /// <param name="strMsg">送信コマンド</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected override bool SendMsg(string strMsg)
        {
            bool ret = false;

            try
            {
                //受信バッファのゴミを削除
                clearBuffer();

                // 改行コードを付加
                strMsg += "\r\n";
                // 送信
                serialPort!.Write(strMsg);
                ret = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// USBのSerialPort受信 メソッド
        /// ※受信データ＝受信したすべてのデータ
        /// </summary>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected override bool ReceiveMsg(long timeout = DEF_TIMEOUT)
        {
            bool ret = false;
            int chara;
            Stopwatch sw = new();

            try
            {
                msgBuf = string.Empty;

                // 受信前にフラグをリセットする
                Flag_ReceveCancel = false;

                // 受信タイムアウト時間計測開始
                sw.Start();
                //　受信完了(\nを受信)/キャンセル(Flag)/タイムアウト検出、何れかまでループ継続
                while (!Flag_ReceveCancel)
                {
                    if (serialPort!.BytesToRead > 0)
                    {
                        // ReadChar decodes one character with the port's Encoding (ASCII by
                        // default) and returns its code as an int, so it compares directly with
                        // 0x0A and 0x0D.
                        chara = serialPort.ReadChar();

                        // \n(0x0A)を受けたら受信完了
                        if (chara == 0x0A)
                        {
                            // The line feed ends the reply without being stored, so "OK\r\n" gives
                            // "OK".
                            break;
                        }
                        // \r(0x0D)は除外し、その他の文字は格納する
                        if (chara != 0x0D)
                        {
                            msgBuf +=  Convert.ToChar(chara).ToString();
                        }
                    }

                    // タイムアウト判定
                    if (sw.ElapsedMilliseconds > timeout)
                    {
                        // Checked on every pass, so a silent device fails after timeout ms, and
                        // any partial reply is dropped.
                        msgBuf = string.Empty;
                        errMsg = "Timeout";
                        return ret;
                    }
                }

                // ストップウォッチを停止
                sw.Stop();

                // Also reached when ReceiveCancel sets the flag; the partly received text is then
                // returned as success.
                ret = true;
            }
            catch (Exception ex)
            {
                msgBuf = string.Empty;
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// USBのSerialPort受信(連続データ受信) メソッド<br/>
        /// ※受信データ＝受信したデータ(sampNumで受けるサイズを指定)
        /// </summary>
        /// <param name="sampNum">サンプリング回数</param>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected override bool ReceiveMsg_all(int sampNum, long timeout = DEF_TIMEOUT)
        {
            bool ret = false;
            Stopwatch sw = new();
            int cnt = 0;

            try
            {
                msgBuf = string.Empty;

                // 受信前にフラグをリセットする
                Flag_ReceveCancel = false;

                // 受信タイムアウト時間計測開始
                sw.Start();
                // ReadTimeout is an int, so the long is truncated: LONG_TIMEOUT 20000 stays 20000,
                // while NO_TIMEOUT (long.MaxValue) becomes -1, which SerialPort treats as
                // InfiniteTimeout.
                serialPort!.ReadTimeout = (int)timeout;
                //　受信完了(sampNum行を受信)/タイムアウト検出、何れかまでループ継続
                while (cnt < sampNum)
                {
                    // ReadLine waits up to the timeout for a line, else it throws, and it strips
                    // the NewLine. Lines are joined with no separator, for example
                    // "1.0" and "2.0" become "1.02.0".
                    msgBuf += serialPort!.ReadLine();
                    // With the default NewLine of "\n", a line sent as "1.0\r\n" keeps its '\r'. A
                    // ReadLine that times out throws TimeoutException, and that exception's
                    // message, not "Timeout", goes to errMsg.
                    cnt++;

                    // タイムアウト判定
                    if (sw.ElapsedMilliseconds > timeout)
                    {
                        // Each ReadLine may wait the full timeout, yet the stopwatch covers the
                        // whole call and is checked after each line, so with timeout 1000 and
                        // sampNum 2 a second line arriving at 1100 ms still fails.
                        msgBuf = string.Empty;
                        errMsg = "Timeout";
                        return ret;
                    }
                }

                // ストップウォッチを停止
                sw.Stop();

                ret = true;
            }
            catch (Exception ex)
            {
                msgBuf = string.Empty;
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// Discards characters already buffered, so leftover data from an earlier exchange is not
        /// read as the next reply.
        /// </summary>
        private void clearBuffer()
        {
            while (serialPort!.BytesToRead > 0)
            {
                serialPort.ReadChar();
            }
        }
    }
}
