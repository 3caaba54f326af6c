/*
 * Wraps each instrument command in a static method. The method builds the command text and passes
 * it, with a timeout and two boolean flags, to Program.form_Interface.SendQueryMsg. It then reads
 * the result from that object's rcvMsg or errMsg field. Setter-style methods return the boolean
 * and copy the interface's errMsg into the shared static errMsg field. Query-style methods return
 * either the reply or the error text through one out parameter, so the caller must check the
 * boolean before using that text. Every call goes through the one form_Interface object, whose
 * rcvMsg and errMsg hold only the latest exchange, so each method reads them straight after its
 * own call.
 */
using System;
using System.Collections.Generic;
using static Communication.Communication;

namespace AppForBT5525
{
    /// <summary>
    /// Every member is static and forwards to the same Program.form_Interface object. Calls made
    /// from different places in the program therefore share one connection and one pair of result
    /// fields, and the only state kept here is errMsg.
    /// </summary>
    internal static class Command_BT5525
    {
        /// <summary>
        /// Holds the error text that setter-style methods copy from the interface. Query-style
        /// methods never write it, so after a query it can still show the outcome of an earlier
        /// setter. It is overwritten on every setter call, whether that call succeeded or failed.
        /// </summary>
        public static string errMsg = "";

        /// <summary>
        /// Only asks the interface to cancel a pending receive. It sends no command and leaves
        /// errMsg unchanged, so errMsg may still describe the exchange that was interrupted.
        /// </summary>
        public static void CommandReceiveAbort()
        {
            Program.form_Interface.ReceiveCancel();
        }


        // 共通コマンド
        public static bool SetCommand(string str_cmd)
        {
            // Sends caller-built command text unchanged, with a literal 2000 as the timeout
            // instead of the shared DEF_TIMEOUT constant that most wrappers below use. Changing
            // DEF_TIMEOUT therefore does not affect this method.
            bool ret = Program.form_Interface.SendQueryMsg(str_cmd,2000, true,true);
            // errMsg is copied even when ret is true, so after a success it holds whatever the
            // interface left in its errMsg. Callers should decide success from the returned
            // boolean, not from whether errMsg looks empty.
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool GetCommand(out string rcvMsg, string str_cmd)
        {
            // This generic query uses the same literal 2000 timeout as SetCommand. On success the
            // out string carries the raw reply, and on failure it carries the interface's error
            // text. The static errMsg is not touched here.
            bool ret = Program.form_Interface.SendQueryMsg(str_cmd, 2000, true, true);
            if(ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                // The error text goes into the same out parameter as a reply would. If the caller
                // ignores the return value, that text would be treated as if the device had
                // answered with it.
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
        


		//計測コマンド
		public static bool CmdMeasureStart()
        {
            // Start and stop differ only in the command text. Both use DEF_TIMEOUT and the same
            // pair of flags, and both refresh errMsg.
            bool ret = Program.form_Interface.SendQueryMsg("STAR", DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool CmdMeasureStop()
        {
            bool ret = Program.form_Interface.SendQueryMsg("STOP", DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool CmdMeasureStatus(out string rcvMsg)
        {
            // The status reply is returned as received, with no spaces removed. This differs from
            // most settings queries below, which strip spaces before returning.
            bool ret = Program.form_Interface.SendQueryMsg("STAT?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		public static bool CmdMeasure(out string rcvMsg)
		{
            // This is the only wrapper that uses LONG_TIMEOUT, so changing that constant changes
            // the wait for this measurement query alone. The reply is passed back without any
            // trimming.
            bool ret = Program.form_Interface.SendQueryMsg("MEAS?", LONG_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        public static bool CmdMeasureClear()
        {
            // Uses the MEAS:CLE path, which is separate from the MEAS? query above. It follows the
            // setter pattern: boolean result, with the error text copied to errMsg.
            bool ret = Program.form_Interface.SendQueryMsg("MEAS:CLE", DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }



		//内部制御コマンド
		public static bool CmdCLS() 
		{
			// Sends the fixed *CLS command. Like all setters it stores the interface's error text
			// in errMsg whatever the outcome.
			var ret = Program.form_Interface.SendQueryMsg("*CLS", DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
		}
		
		public static bool CmdIDN(out string rcvMsg, string CH = "")
		{
            // The identification query text is fixed. The reply comes back unmodified, or the
            // error text on failure.
            bool ret = Program.form_Interface.SendQueryMsg("*IDN?", DEF_TIMEOUT, true, true);
			if(ret == true)
			{
				rcvMsg = Program.form_Interface.rcvMsg;
				return ret;
			}
			else
			{
				rcvMsg = Program.form_Interface.errMsg;
				return ret;

			}
		}
		
		
		//測定設定
		public static bool SetHeader(string offon)
        {
            string str_cmd_o;
            // The argument is appended after one space with no checks. For example "ON" produces
            // "HEAD ON", and an empty or wrong value is still sent as given.
            str_cmd_o = "HEAD " + offon;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //印加電圧
        public static bool SetVolt(string volt)
        {
            string str_cmd_o = "VOLT " + volt;
            // Unlike most setters, the third argument passed to SendQueryMsg here is false. The
            // command text is "VOLT " followed by the caller's value, unchanged.
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, false, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
        public static bool GetVolt(out string rcvMsg)
        {
            // Uses DEF_TIMEOUT_VOLT, the only use of that constant here, and also passes false as
            // the third argument, matching SetVolt.
            bool ret = Program.form_Interface.SendQueryMsg("VOLT?", DEF_TIMEOUT_VOLT, false, true);
            if (ret == true)
            {
                // Removes every space character, including ones inside the reply, not only those
                // at the ends. For example a reply "1 2" would come back as "12".
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//測定速度
		public static bool SetSpeed(string val)
		{
			// Appends the caller's value after "SPE " with no validation. A failed send is
			// reported only through the return value and errMsg.
			string str_cmd_o = "SPE "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;

            return ret;
        }
		public static bool GetSpeed(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("SPE?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // As with the other numeric queries, all spaces are removed so the caller gets the
                // value without padding.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//測定範囲
		public static bool SetRange(string mode)
		{
			// The mode string is sent as given after "RANG ". SetAutoRange is a separate command
			// that uses the RANG:AUTO subpath.
			string str_cmd_o = "RANG "+mode;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
        public static bool GetRange(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("RANG?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // The range reply has its spaces removed before it is returned.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//測定範囲:オートレンジ
		public static bool SetAutoRange(string offon)
		{
			// Writes the auto-range switch through the colon-separated RANG:AUTO subcommand. The
			// argument is appended unchanged.
			string str_cmd_o = "RANG:AUTO "+offon;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetAutoRange(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("RANG:AUTO?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Unlike GetRange, this reply is returned with its spaces kept.
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//漏れ電流測定:工程時間
		public static bool SetTimer(string val)
		{
			// Appends the caller's value after "TIM ". The value is not parsed or range-checked
			// here.
			string str_cmd_o = "TIM "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetTimer(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("TIM?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // All spaces are removed from the timer reply.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//測定遅延
		public static bool SetDelay(string value)
		{
			// Uses the bare DEL command. SetMeasDelay below writes the separate MEAS:DEL command,
			// so the two settings are independent.
			string str_cmd_o = "DEL "+ value;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
        public static bool GetDelay(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("DEL?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // All spaces are removed from the delay reply before it is returned.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//良否判定
		//判定方式
		public static bool SetCompMode(string mode)
		{
			// The mode is appended after "COMP:MODE " unchanged.
			string str_cmd_o = "COMP:MODE "+ mode;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetCompMode(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("COMP:MODE?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // The reply is returned as received, with spaces kept.
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//判定音
		public static bool SetCompBeep(string mode)
		{
			// Appends the caller's mode after "COMP:BEEP ".
			string str_cmd_o = "COMP:BEEP "+ mode;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetCompBeep(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("COMP:BEEP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//良否判定：判定音調
		public static bool SetCompBeepTone(string mode)
		{
			// This is a deeper subcommand under COMP:BEEP. It sets a value separate from the
			// on/off state handled by SetCompBeep.
			string str_cmd_o = "COMP:BEEP:TONE "+ mode;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetCompBeepTone(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("COMP:BEEP:TONE?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//漏れ電流上限値
		public static bool SetCompLimit(string val)
		{
			// Appends the caller's value after "COMP:LIM ". Any unit or exponent text the caller
			// includes is sent as given.
			string str_cmd_o = "COMP:LIM "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetCompLimit(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("COMP:LIM?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Only spaces are removed. Any exponent in the reply is kept, unlike
                // GetContCapThresh and GetCurrentLimit, which strip a fixed suffix.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//良否判定：判定遅延
		public static bool SetMeasDelay(string val)
		{
			// Writes MEAS:DEL, which is separate from the DEL command written by SetDelay.
			string str_cmd_o = "MEAS:DEL "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetMeasDelay(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("MEAS:DEL?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//静電容量測定
		public static bool SetCCheck(string onoff)
		{
			// Appends the argument after "CONT ". GetCCheck reads the same setting back.
			string str_cmd_o = "CONT "+ onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetCCheck(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CONT?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//静電容量判定しきい値
		public static bool SetContCapThresh(string val)
		{
			// Appends the threshold value after "CONT:CAP:THR ". The caller supplies any exponent,
			// because nothing is added here.
			string str_cmd_o = "CONT:CAP:THR "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetContCapThresh(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CONT:CAP:THR?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Removes spaces first, then the literal text "E-09". For example "2.5 E-09"
                // becomes "2.5E-09" and then "2.5". A reply in any other exponent keeps its
                // suffix, so the caller gets a bare number only when the device answers in that
                // exponent.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "").Replace("E-09","");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//静電容量値
		public static bool GetCCheckValue(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CONT:CAP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//BDD検出
		public static bool SetBdd(string onoff, string mode = "CC:V")
        {
            // Builds "BDD:" + mode + " " + onoff. With the default mode, "ON" becomes "BDD:CC:V
            // ON". A different mode string changes the command path itself.
            string str_cmd_o = "BDD:"+ mode + " "+ onoff;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }
		public static bool GetBdd(out string rcvMsg, string mode = "CC:V")
		{
			// The default path is "BDD:CC:V?". Pass the same mode as SetBdd to read back the
			// setting that was written.
			bool ret = Program.form_Interface.SendQueryMsg("BDD:"+ mode + "?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//BDD検出：しきい値
		public static bool SetBddThresh(string thr, string mode = "CC:V")
		{
			// Builds "BDD:" + mode + ":THR " + thr. With the defaults and thr "5" this gives
			// "BDD:CC:V:THR 5".
			string str_cmd_o = "BDD:"+ mode + ":THR "+thr;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetBddThresh(out string rcvMsg, string mode = "CC:V")
		{
			// Queries the threshold under the same mode path as SetBddThresh. All spaces are
			// removed from a successful reply.
			bool ret = Program.form_Interface.SendQueryMsg("BDD:"+ mode + ":THR?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//BDD検出後測定一時停止
		public static bool SetBddStop(string onoff)
		{
			// Writes BDD:STOP, which does not depend on a mode, unlike the BDD methods above.
			string str_cmd_o = "BDD:STOP "+ onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetBddStop(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("BDD:STOP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		//BDD良否判定ON/OFF
		public static bool SetBddComp(string onoff)
		{
			// This switch sits under COMP, not under BDD. The command sent is "COMP:BDD " followed
			// by the argument.
			string str_cmd_o = "COMP:BDD "+ onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetBddComp(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("COMP:BDD?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//誘電正接の電流上限値
		public static bool SetCurrentLimit(string val)
		{
			// Appends the caller's value after "CHAR:LIM " unchanged.
			string str_cmd_o = "CHAR:LIM "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetCurrentLimit(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CHAR:LIM?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Removes spaces, then the literal "E-03". For example "1.2E-03" becomes "1.2".
                // Replies in other exponents are returned with their suffix.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "").Replace("E-03","");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//誘電正接:電流上限値の自動計算設定
		public static bool SetCurrentLimitAuto(string onoff)
		{
			// Writes the automatic calculation switch through the CHAR:LIM:AUTO subcommand.
			string str_cmd_o = "CHAR:LIM:AUTO "+onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetCurrentLimitAuto(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CHAR:LIM:AUTO?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//誘電正接:充電時間
		public static bool SetChargeTime(string val)
		{
			// Appends the caller's value after "CHAR:TIME ".
			string str_cmd_o = "CHAR:TIME "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetChargeTime(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CHAR:TIME?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//誘電正接:DUTの静電容量値
		public static bool SetDutCapcity(string val)
		{
			// Appends the caller's value after "CHAR:CAP ". The method name is used as it stands.
			string str_cmd_o = "CHAR:CAP "+ val;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetDutCapcity(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CHAR:CAP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Uses the same cleanup as GetContCapThresh. Spaces go first, then "E-09", so
                // "4.7E-09" becomes "4.7".
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "").Replace("E-09","");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//誘電正接:DUTの静電容量値　自動設定
		public static bool SetDutCapcityAuto(string onoff)
		{
			// Writes the automatic setting switch under CHAR:CAP:AUTO.
			string str_cmd_o = "CHAR:CAP:AUTO "+onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetDutCapcityAuto(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("CHAR:CAP:AUTO?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//共用設定
		//キーブザー
		public static bool SetKeyBeep(string onoff)
		{
			// Appends the argument after "KEY:BEEP ".
			string str_cmd_o = "KEY:BEEP "+onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetKeyBeep(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("KEY:BEEP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }



		//キーロック機能
		public static bool SetKeylock(string onoff)
		{
			// The setter sends ":SYST:KLOC" with a leading colon, while GetKeylock queries
			// "SYST:KLOC?" without one. Both forms are kept as written.
			string str_cmd_o = ":SYST:KLOC "+onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetKeylock(out string rcvMsg )
		{
			bool ret = Program.form_Interface.SendQueryMsg("SYST:KLOC?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
		
		//キーロック機能：パスコード
		public static bool SetKeylockPasscode(string onoff)
		{
			// Whatever string is passed is appended after "SYST:KLOC:PASS " unchanged.
			string str_cmd_o = "SYST:KLOC:PASS "+onoff;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //キーロック機能：パスコード
        public static bool GetKeylockPasscode(out string rcvMsg)
		{
			// The passcode reply is returned as received.
			bool ret = Program.form_Interface.SendQueryMsg("SYST:KLOC:PASS?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//ディスプレイコントロール
		public static bool SetDispContrast(string mode)
		{
			// Appends the mode after "DISP:CONT ".
			string str_cmd_o = "DISP:CONT "+ mode;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool GetDispContrast(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("DISP:CONT?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Spaces are removed from the contrast reply.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ","");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//バックライト操作
		public static bool SetDispBacklight(string mode)
		{
			// Appends the mode after "DISP:BACK ".
			string str_cmd_o = "DISP:BACK "+mode;
			var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

		public static bool GetDispBacklight(out string rcvMsg)
		{
			bool ret = Program.form_Interface.SendQueryMsg("DISP:BACK?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }


		//商用周波数
		public static bool SetLFrequency(string Frequency)
        {
            // Builds the command in a local called str_cmd. The send is otherwise identical to the
            // other setters.
            string str_cmd = "SYST:LFR " + Frequency;
            bool ret = Program.form_Interface.SendQueryMsg(str_cmd, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool GetLFrequency(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("SYST:LFR?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
        //本体動作に対するコマンド
        public static bool Reset()
        {
            // Reset uses a literal 2000 timeout and false as the third argument. It shares that
            // combination with PanelLoad, but not with SystemReset.
            var ret = Program.form_Interface.SendQueryMsg("*RST", 2000, false, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool SystemReset()
        {
            // SystemReset uses DEF_TIMEOUT and true for both flags, unlike Reset above.
            var ret = Program.form_Interface.SendQueryMsg("SYST:RES", DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        ////FPGAのバージョンを得る
        public static bool GetFPGAVersion(out string rcvMsg, string idn = "MAIN")
        {
            // A space is inserted before the identifier. The default gives ":SYSTem:FPGA? MAIN",
            // and another identifier replaces MAIN in the query.
            bool ret = Program.form_Interface.SendQueryMsg(":SYSTem:FPGA? " + idn, DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //判定値
        public static bool SetMeasValid(string str)
        {
            // Appends the caller's string after "MEAS:VAL ".
            string str_cmd_o = "MEAS:VAL " + str;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool GetMeasValid(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("MEAS:VAL?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // All spaces are removed from the returned value.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //印加電圧測定
        public static bool GetVmoni(out string rcvMsg)
        {
            // Queries MEAS:MONI?, a separate query from MEAS?. Spaces are removed from a
            // successful reply.
            bool ret = Program.form_Interface.SendQueryMsg("MEAS:MONI?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //シリアルのボーレートを設定する
        public static bool SetRs232cSpeed(string mode)
        {
            // The rate value is appended after the long RS232C path unchanged. No check is made
            // that the rate is supported.
            string str_cmd_o = "SYST:COMM:RS232C:SPEED " + mode;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool GetRs232cSpeed(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("SYST:COMM:RS232C:SPEED?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Spaces are removed from the returned rate.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //コマンドポートのIPアドレスを設定する
        public static bool SetIPAddress(string address)
        {
            // The caller passes a dotted address, and every dot becomes a comma before sending.
            // For example "a.b.c.d" becomes "a,b,c,d". A null argument throws on Replace before
            // anything is sent.
            address = address.Replace('.', ',');
            string str_cmd_o = "SYST:COMM:LAN:IPAD " + address; ;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //コマンドポートのIPアドレスを読み出す
        public static bool GetIPAddress(out string rcvMsg)
        {
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:IPAD?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Reverses the conversion done by SetIPAddress: every comma in the reply becomes a
                // dot, so "a,b,c,d" returns as "a.b.c.d".
                rcvMsg = Program.form_Interface.rcvMsg.Replace(',', '.');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
        public static bool GetIPAddressPrep(out string rcvMsg)
        {
            // Queries the IPAD:PREP variant instead of IPAD?, then applies the same comma-to-dot
            // conversion as GetIPAddress.
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:IPAD:PREP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(',', '.');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
        //コマンドポートのサブネットマスクを設定する
        public static bool SetMask(string address)
        {
            // Same dot-to-comma conversion as SetIPAddress, applied to the mask before it is sent.
            address = address.Replace('.', ',');
            string str_cmd_o = "SYST:COMM:LAN:SMAS " + address;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //コマンドポートのサブネットマスクを読み出す
        public static bool GetMask(out string rcvMsg)
        {
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:SMAS?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Commas in the mask reply become dots.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(',', '.');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }

        }

        public static bool GetMaskPrep(out string rcvMsg)
        {
            // Reads the SMAS:PREP variant with the same conversion as GetMask.
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:SMAS:PREP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(',', '.');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //コマンドポートのゲートウェイを設定する
        public static bool SetGateway(string address)
        {
            // Dots become commas, as for the address and the mask.
            address = address.Replace('.', ',');
            string str_cmd_o = "SYST:COMM:LAN:GAT " + address;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //コマンドポートのゲートウェイを読み出す
        public static bool GetGateway(out string rcvMsg)
        {
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:GAT?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Converts commas back to dots in the gateway reply.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(',', '.');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        public static bool GetGatewayPrep(out string rcvMsg)
        {
            // Reads the GAT:PREP variant with the same conversion as GetGateway.
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:GAT:PREP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg.Replace(',', '.');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
        //コマンドポートのポート番号を設定する
        public static bool SetLanPort(string port)
        {
            // The port is appended as text after "SYST:COMM:LAN:CONT " with no conversion.
            string str_cmd_o = "SYST:COMM:LAN:CONT " + port;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //コマンドポートのポート番号を読み出す
        public static bool GetLanPort(out string rcvMsg)
        {
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:CONT?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Removes all spaces, then trims double quotes at the two ends only. For example "
                // \"N\" " becomes N, while a quote inside the value would be kept.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "").Trim('"');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }
        public static bool GetLanPortPrep(out string rcvMsg)
        {
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:CONT:PREP?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Same cleanup as GetLanPort, applied to the PREP variant of the query.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(" ", "").Trim('"');
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //LAN設定の変更を反映する
        public static bool SetLanUpdate()
        {
            // Sends the same SYST:COMM:LAN:UPD text as SetLAN, but passes true as the third
            // argument where SetLAN passes false.
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:UPD", DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //MACアドレスを得る
        public static bool GetMAC(out string rcvMsg)
        {
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:MAC?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Removes every double quote anywhere in the MAC reply, not only at the ends.
                rcvMsg = Program.form_Interface.rcvMsg.Replace("\"", "");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //設定の変更を有効化する
        public static bool SetLAN()
        {
            // Same command text as SetLanUpdate. The difference is the false third argument.
            var ret = Program.form_Interface.SendQueryMsg("SYST:COMM:LAN:UPD", DEF_TIMEOUT, false, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }


        //自動データアウト
        public static bool SetAutoDataOut(string mode)
        {
            // Appends the mode after "SYST:COMM:DATA ".
            string str_cmd_o = "SYST:COMM:DATA " + mode;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        public static bool GetAutoDataOut(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("SYST:COMM:DATA?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        public static bool SetCmdMoni(string onoff)
        {
            // Appends the argument after "SYST:COMM:MONI ". GetCmdMoni reads the setting back.
            string str_cmd_o = "SYST:COMM:MONI " + onoff;
            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //コマンドモニタ
        public static bool GetCmdMoni(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("SYST:COMM:MONI?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //調整日時、確認日時
        public static bool GetAdjTime(out string rcvMsg)
        {

            bool ret = Program.form_Interface.SendQueryMsg("SYST:ADJ:DATE?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                // Every comma becomes a slash. For example "A,B,C" is returned as "A/B/C".
                rcvMsg = Program.form_Interface.rcvMsg.Replace(",", "/");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        public static bool GetCalTime(out string rcvMsg)
        {

            bool ret = Program.form_Interface.SendQueryMsg("SYST:CAL:DATE?", DEF_TIMEOUT, true,true);
            if (ret == true)
            {
                // Same comma-to-slash conversion as GetAdjTime, applied to the CAL date query.
                rcvMsg = Program.form_Interface.rcvMsg.Replace(",", "/");
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        public static bool GetAdjUser(out string rcvMsg)
        {

            // The leading-colon FACT path is sent unchanged, and the reply is returned as
            // received.
            bool ret = Program.form_Interface.SendQueryMsg(":FACT:ADJ:CALIB:USER?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }


        //パネルを保存する
        public static bool PanelSaveQ(out string rcvMsg, string para)
        {
            // No space separates "PAN:SAV?" from the parameter. For example para "3" gives
            // "PAN:SAV?3", while PanelSave inserts a space.
            bool ret = Program.form_Interface.SendQueryMsg("PAN:SAV?" + para, DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        public static bool PanelSave(string para)
        {
            // A space separates the command from the parameter, so "3" gives "PAN:SAV 3".
            bool ret = Program.form_Interface.SendQueryMsg("PAN:SAV " + para, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //パネルを開く
        public static bool PanelLoad(string para)
        {
            // Uses a literal 2000 timeout and false as the third argument, the same combination as
            // Reset.
            var ret = Program.form_Interface.SendQueryMsg("PAN:LOAD " + para, 2000, false, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //パネル削除
        public static bool PanelClear(string para)
        {
            // Appends the parameter after "PAN:CLE " with a space.
            bool ret = Program.form_Interface.SendQueryMsg("PAN:CLE " + para, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //パネル名設定
        public static bool PanelName(string para)
        {
            // The whole parameter string, for example a slot followed by a name, is appended after
            // "PAN:NAME " exactly as the caller formats it.
            bool ret = Program.form_Interface.SendQueryMsg("PAN:NAME " + para, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //パネル名問照会
        public static bool PanelNameQ(out string rcvMsg, string para )
        {
            // As in PanelSaveQ, the parameter follows the question mark directly with no space.
            bool ret = Program.form_Interface.SendQueryMsg("PAN:NAME?" + para, DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }


        //外部パネル保存
        public static bool SetBackup(string offon)
        {
            // Appends the argument after "SYST:BACK ".
            string  str_cmd_o = "SYST:BACK " + offon;

            var ret = Program.form_Interface.SendQueryMsg(str_cmd_o, DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

        //外部パネル保存
        public static bool GetBackup(out string rcvMsg)
        {
            bool ret = Program.form_Interface.SendQueryMsg("SYST:BACK?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }


        //エラー番号の問い合わせ
        public static bool GetError(out string errNo, out string errStr)
        {
            bool ret = false;
            string rcvStr = "";
            errNo = "";
            errStr = "";
            // Passes false as the third argument, like SetVolt. Both out values are set to empty
            // strings first, so they have defined values even if parsing fails.
            ret = Program.form_Interface.SendQueryMsg("SYST:ERR?", DEF_TIMEOUT,false,true);
            if (ret == true)
            {
                rcvStr = Program.form_Interface.rcvMsg;
            }
            else
            {
                // On failure the interface's error text is parsed instead of a reply. errNo and
                // errStr may then hold pieces of that message while ret stays false.
                rcvStr = Program.form_Interface.errMsg;
            }
            try
            {
                // Only the first two comma-separated pieces are used. For example 5,"Text" gives
                // errNo "5" and errStr Text, while 5,"a,b" gives errStr a, because the text after
                // the second comma is dropped.
                string[] strbuf = rcvStr.Split(',');
                errNo = strbuf[0];
                errStr = strbuf[1].Replace("\"", "");
            }
            catch
            {
                // A reply without a comma makes strbuf[1] throw, and a null rcvStr makes Split
                // throw. Either way ret becomes false. errNo keeps the whole reply when no comma
                // was found.
                ret = false;
            }

            return ret;
        }

        //検出履歴(件数)
        public static bool GetBddCount(out string rcvMsg, string str_type = "")
        {
            // A space is inserted before str_type, whose value is appended unchanged.
            bool ret = Program.form_Interface.SendQueryMsg("BDD:COUNT? " + str_type, DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //検出履歴
        public static bool GetBddMemory(out string rcvMsg)
        {
            // The detection history reply is returned as a single string without splitting.
            bool ret = Program.form_Interface.SendQueryMsg("BDD:MEM?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //ブレークダウン読み出し
        public static bool GetDebBddAll(ref List<string> rcvMsg, int sampNum)
        {
            // sampNum is appended straight after the question mark, so 100 gives "DEB:BDD?100".
            // The same number is also passed to SendQueryMsg_all, and the timeout is a literal
            // 2000.
            bool ret = Program.form_Interface.SendQueryMsg_all("DEB:BDD?" + sampNum.ToString(), sampNum,  2000, false);
            if (ret == true)
            {
                // Splits only on carriage return and appends to the caller's list without clearing
                // it, so earlier entries remain. A trailing '\r' in the reply adds an empty final
                // element. The list must already exist.
                rcvMsg.AddRange(Program.form_Interface.rcvMsg.Split('\r'));
                return ret;
            }
            else
            {
                // On failure a single error string is added to the same list, so callers must use
                // the return value to tell it apart from data.
                rcvMsg.Add(Program.form_Interface.errMsg);
                return ret;
            }
        }

        //ブレークダウン状態
        public static bool GetDebBdd(out string rcvMsg)
        {
            // Passes false for both flags, unlike most queries. It is the same query text as
            // GetDebBddAll but with no count appended.
            bool ret = Program.form_Interface.SendQueryMsg("DEB:BDD?" ,  DEF_TIMEOUT, false, false);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }


        //BDD回路のイベント監視アドレス
        public static bool GetBddEvtAd_bdd(out string rcvMsg)
        {
            // The register read command and its arguments are one fixed string. GetBddEvtAd_moni
            // is identical except for the address argument.
            bool ret = Program.form_Interface.SendQueryMsg("FACT:SYSTem:FPGA:READ? 16, 0x0200009C", DEF_TIMEOUT, false, false);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //BDD回路の診断監視アドレス
        public static bool GetBddEvtAd_moni(out string rcvMsg)
        {
            // This read uses the same command as GetBddEvtAd_bdd with a different fixed address.
            // The reply is returned unparsed.
            bool ret = Program.form_Interface.SendQueryMsg("FACT:SYSTem:FPGA:READ? 16, 0x0200009E", DEF_TIMEOUT, false, false);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

        //工場検出履歴
        public static bool GetFactBddMemory(out string rcvMsg)
        {
            // Queries FACT:BDD:MEM?, which is a separate query from BDD:MEM? above. The reply is
            // returned as received.
            bool ret = Program.form_Interface.SendQueryMsg("FACT:BDD:MEM?", DEF_TIMEOUT, true, true);
            if (ret == true)
            {
                rcvMsg = Program.form_Interface.rcvMsg;
                return ret;
            }
            else
            {
                rcvMsg = Program.form_Interface.errMsg;
                return ret;
            }
        }

		//スペシャルコマンド
		public static bool SpecialReset()
        {
            // Sends the fixed :SPECIAL:RESet text with the standard setter pattern.
            bool ret = Program.form_Interface.SendQueryMsg(":SPECIAL:RESet", DEF_TIMEOUT, true, true);
            errMsg = Program.form_Interface.errMsg;
            return ret;
        }

    }
}
