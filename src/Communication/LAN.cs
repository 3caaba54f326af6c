/*
 * Talks to the instrument over one TCP connection using CR LF terminated text lines. SendMsg first
 * discards any bytes already waiting, then writes the command followed by "\r\n". ReceiveMsg then
 * polls the stream and reads one byte at a time until a line feed, a cancel or the timeout, while
 * ReceiveMsg_all keeps reading until sampNum line feeds have arrived. Results and errors are left
 * in msgBuf and errMsg for the caller to read.
 */
using System.Diagnostics;
using System.Net.Sockets;

namespace Communication
{
    /// <summary>
    /// LAN通信クラス継承
    /// </summary>
    internal class LAN : Communication
    {
        /// <summary>
        /// TCP/IP通信用ソケットオブジェクト
        /// </summary>
        private TcpClient LanSocket;

        /// <summary>
        /// 送受信バイトサイズ
        /// </summary>
        static readonly int READ_SIZE = 1;

        /// <summary>
		/// コンストラクタ
        /// </summary>
		public LAN()
		{
			// 初期化
			msgBuf = string.Empty;
            // Both buffers start empty, so MsgBuf and ErrMsg return "" rather than null before any
            // exchange.
            errMsg = string.Empty;
		}

        /// <summary>
        /// TCP/IP接続<br/>
        /// IPアドレス文字列、ポート番号文字列を指定
        /// </summary>
        /// <param name="ipaddress">IPアドレス</param>
        /// <param name="port">ポート番号</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        public override bool OpenInterface(string ipaddress, string port)
        {
            bool ret = false;
            // TryParse replaces this placeholder; an address string that does not parse returns
            // false and leaves errMsg unchanged.
            System.Net.IPAddress ipAddress = new(0);

            try
            {
                if (System.Net.IPAddress.TryParse(ipaddress, out ipAddress!))
                {
                    LanSocket = new TcpClient();
                    // 接続
                    LanSocket.Connect(ipAddress, System.Convert.ToInt32(port));
                    // NoDelay turns off Nagle's algorithm, so short commands are sent at once
                    // instead of being held back for coalescing.
                    LanSocket.NoDelay = true;
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // A refused connection, or a port string that is not an integer (FormatException),
                // ends up here.
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// TCP/IP切断
        /// </summary>
        /// <returns>True=成功<br/>False=失敗</returns>
        public override bool CloseInterface()
        {
            bool ret = false;

            // If OpenInterface never created the socket, Close throws and false is returned with
            // the exception text.
            try
            {
                // 切断
                LanSocket.Close();
                ret = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// メッセージ送信
        /// </summary>
        /// <param name="strMsg">送信コマンド文字列</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected override bool SendMsg(string strMsg)
        {
            bool ret = false;
            // GetBytes replaces this 1024-byte array, so a command of any length is sent in a
            // single Write.
            byte[] DataBuf = new byte[1024];

            try
            {
                //**********************************
                //受信バッファのゴミを削除
                clearBuffer();
                //**********************************

                // 改行コードを付加
                strMsg += "\r\n";
                // アスキーコードに変換
                DataBuf = System.Text.Encoding.Default.GetBytes(strMsg);
                // 送信
                LanSocket.GetStream().Write(DataBuf, 0, DataBuf.Length);
                ret = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// メッセージ受信
        /// ※受信データ＝受信したすべてのデータ
        /// </summary>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected override bool ReceiveMsg(long timeout = DEF_TIMEOUT)
        {
            bool ret = false;
            byte[] RecvBufStr = new byte[1024];
            Stopwatch sw = new();

            try
            {
                // 受信前にフラグをリセットする
                Flag_ReceveCancel = false;
                // 受信バッファを初期化
                msgBuf = string.Empty;
                // 受信タイムアウト時間計測開始
                sw.Start();
                // 受信完了(\nを受信)/キャンセル(Flag)/タイムアウト検出、何れかまでループ継続
                while (!Flag_ReceveCancel)
                {
                    // 受信データが存在していれば1バイト受信
                    // 1バイトずつの受信になるため、非常に遅い
                    if (LanSocket.GetStream().DataAvailable)
                    {
                        // Each byte becomes one char with the same code, so 0x41 gives 'A';
                        // "OK\r\n" leaves msgBuf as "OK", with the CR dropped and the LF ending
                        // the loop.
                        LanSocket.GetStream().Read(RecvBufStr, 0, 1);

                        // もし受信データに改行コードを含むなら受信完了
                        if (System.Convert.ToChar(RecvBufStr[0]) == '\n')
                        { break; }
                        else
                        {
                            // \r以外の文字なら格納する
                            if (System.Convert.ToChar(RecvBufStr[0]) != '\r')
                            {
                                msgBuf += Convert.ToChar(RecvBufStr[0]).ToString();
                            }
                        }
                    }

                    // タイムアウト判定
                    if (sw.ElapsedMilliseconds > timeout)
                    {
                        // Elapsed time is checked on every pass, whether or not a byte arrived, so
                        // with timeout 1000 a silent instrument fails once more than 1000 ms have
                        // passed, and a partial reply is discarded.
                        msgBuf = string.Empty;
                        errMsg = "Timeout";
                        return ret;
                    }
                }
                // ストップウォッチを停止
                sw.Stop();

                // Reached on a line feed or when ReceiveCancel set the flag; a cancelled receive
                // also returns true, with whatever characters had arrived.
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
        /// 連続データ受信命令における受信メッセージ
        /// </summary>
        /// <param name="sampNum">サンプリング回数</param>
        /// <param name="timeout">受信待機タイムアウト時間(Optional)<br/>DEF_TIMEOUT(1000ms)</param>
        /// <returns>True=成功<br/>False=失敗</returns>
        protected override bool ReceiveMsg_all(int sampNum, long timeout = DEF_TIMEOUT)
        {
            bool ret = false;
            byte[] RecvBufStr = new byte[1024];
            Stopwatch sw = new();
            // The loop ends only after sampNum line feeds, a timeout or an exception.
            int cnt = 0;

            try
            {
                // 受信バッファを初期化
                msgBuf = string.Empty;
                // 受信タイムアウト時間計測開始
                sw.Start();

                // 指定サンプリング回数分の改行を受けるまで繰り返す
                while ( cnt < sampNum)
                {
                    // Only bytes already received are read, so the timeout test below runs on every
                    // pass, also when the instrument goes silent or closes the connection.
                    int read = LanSocket.GetStream().DataAvailable ? LanSocket.GetStream().Read(RecvBufStr, 0, READ_SIZE) : 0;

                    // 改行コードを受信した回数を数える
                    for (int i = 0; i < read; ++i)
                    {
                        if (System.Convert.ToChar(RecvBufStr[i]) == '\n')
                        {
                            cnt++;
                        }
                        else
                        {
                            // Only '\n' is filtered here, so carriage returns stay:
                            // "1.0\r\n2.0\r\n" with sampNum 2 gives "1.0\r2.0\r".
                            msgBuf += Convert.ToChar(RecvBufStr[i]).ToString();
                        }
                    }

                    // タイムアウト判定
                    if (sw.ElapsedMilliseconds > timeout)
                    {
                        // The check also runs after the last line feed, before the loop test, so
                        // lines that complete after the timeout still fail: with timeout 1000, a
                        // second line ending at 1010 ms yields "Timeout".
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
        /// Reads and discards each byte already waiting, one at a time, so a late or unsolicited
        /// reply is not taken as the answer to the next command; bytes that arrive after the check
        /// are not removed.
        /// </summary>
        private void clearBuffer()
        {
            var recvbuf = new byte[1024];

            while (LanSocket.GetStream().DataAvailable)
            {
                LanSocket.GetStream().Read(recvbuf, 0, 1);
            }
        }
    }
}
