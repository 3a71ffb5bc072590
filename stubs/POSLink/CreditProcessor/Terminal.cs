// Stand-in for the PAX POSLink terminal SDK (a device): the stand-in terminal and its host. It
// answers each request from the request's own fields:
// - SALE / AUTH: approves the amount asked (whole cents, above 0) with a new RefNum (the terminal's
//   sequence number), HRef (host reference, also given as HostCode and in ExtData) and AuthCode.
//   Stand-in decline rule: an amount whose cents end in 13 (e.g. "5113" = $51.13) is declined.
// - VOID / RETURN: names the original by OrigRefNum, or by ECRRefNum when OrigRefNum is empty,
//   matched against the RefNum or HRef of an approved transaction. A void gives back the whole
//   approved amount, a return the amount asked (the whole amount when none is asked). A return
//   that names no known sale refunds the amount asked, as a terminal's blind refund does; a void of
//   an unknown reference, or of one already voided, is refused.
// - A refusal answers ResultCode "000100" / ResultTxt "DECLINE" with the reason in Message; an
//   approval answers "000000" / "OK".
// - Manage commands: screen and device commands (INIT, SHOWMESSAGE, CLEARMESSAGE, SHOWTHANKYOU,
//   REMOVECARD, RESET, RESETMSR, REBOOT) just answer OK; SHOWDIALOG and SHOWTEXTBOX answer that the
//   first button offered was pressed; SETVAR keeps each named variable's value in the terminal's
//   memory and GETVAR answers the values kept under the names asked ("" for one never set); DOSIGNATURE takes
//   a signature and GETSIGNATURE saves it into SigSavePath and names the file. Nobody signs on the
//   stand-in, so the signature holds no stroke (a single pen lift, "0,65535^").
// The terminal reads no card: card type, account number, AVS and CV answers stay "".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace POSLink.CreditProcessor
{
    internal static class Terminal
    {
        internal const string Approved = "000000";
        internal const string Declined = "000100";

        private static bool signatureTaken;
        private static readonly Dictionary<string, string> variables = new Dictionary<string, string>();

        /// <summary>
        /// Answers a payment request. Returns null with the response filled, or the reason the
        /// terminal cannot take the request.
        /// </summary>
        internal static string Pay(PaymentRequest request, out PaymentResponse response)
        {
            response = null;
            string transType = TypeNames.Name(TypeNames.PaymentTypes, request.TransType);
            string tenderType = TypeNames.Name(TypeNames.EDCTypes, request.TenderType);
            if (tenderType == "" || tenderType == "ALL")
            {
                return "Tender type not supported.";
            }
            if (transType != "SALE" && transType != "AUTH" && transType != "RETURN" && transType != "VOID")
            {
                return "Transaction type not supported: " + (transType == "" ? request.TransType.ToString() : transType);
            }

            decimal amount = 0;
            if ((request.Amount ?? "").Trim() != "")
            {
                if (!decimal.TryParse(request.Amount.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out amount))
                {
                    return "Amount must be a whole number of cents: " + request.Amount;
                }
            }
            if ((transType == "SALE" || transType == "AUTH") && amount == 0)
            {
                return "Amount required.";
            }

            lock (Journal.Sync)
            {
                List<Record> records = Journal.Read();
                int sequence = records.Count + 1;
                DateTime now = DateTime.Now;
                Record record = new Record
                {
                    RefNum = sequence.ToString("D6"),
                    Timestamp = now.ToString("yyyyMMddHHmmss"),
                    TransType = transType,
                    EDCType = tenderType,
                    RequestedAmount = amount.ToString(CultureInfo.InvariantCulture),
                    ECRRefNum = request.ECRRefNum ?? "",
                    InvNum = request.InvNum ?? "",
                    ClerkID = request.ClerkID ?? ""
                };

                string refusal = null;
                decimal approved = 0;
                if (transType == "SALE" || transType == "AUTH")
                {
                    if (amount % 100 == 13) refusal = "DECLINE";
                    else approved = amount;
                }
                else
                {
                    string named = (request.OrigRefNum ?? "").Trim() != "" ? request.OrigRefNum.Trim() : (request.ECRRefNum ?? "").Trim();
                    Record original = named == "" ? null : records.Find(r => r.Approved && r.TransType != "VOID"
                        && (transType == "VOID" || r.TransType != "RETURN") && (r.RefNum == named || r.HRef == named));
                    if (original == null && transType == "RETURN" && amount > 0)
                    {
                        approved = amount;
                    }
                    else if (original == null)
                    {
                        refusal = "UNKNOWN REFERENCE " + named;
                    }
                    else if (Journal.IsVoided(records, original))
                    {
                        refusal = "ALREADY VOIDED " + original.RefNum;
                    }
                    else
                    {
                        record.OrigRefNum = original.RefNum;
                        record.CardType = original.CardType;
                        record.BogusAccountNum = original.BogusAccountNum;
                        approved = transType == "RETURN" && amount > 0 ? amount : decimal.Parse(original.ApprovedAmount, CultureInfo.InvariantCulture);
                    }
                }

                if (refusal == null)
                {
                    record.ResultCode = Approved;
                    record.Message = "APPROVED";
                    record.ApprovedAmount = approved.ToString(CultureInfo.InvariantCulture);
                    record.HRef = now.ToString("yyMMdd") + record.RefNum;
                    record.AuthCode = ((sequence * 7919 + amount) % 1000000).ToString("000000", CultureInfo.InvariantCulture);
                }
                else
                {
                    record.ResultCode = Declined;
                    record.Message = refusal;
                    record.ApprovedAmount = "0";
                }
                Journal.Append(record);

                response = Filled<PaymentResponse>();
                response.ResultCode = record.ResultCode;
                response.ResultTxt = refusal == null ? "OK" : "DECLINE";
                response.RefNum = record.RefNum;
                response.Timestamp = record.Timestamp;
                response.HostCode = record.HRef;
                response.RequestedAmount = record.RequestedAmount;
                response.ApprovedAmount = record.ApprovedAmount;
                response.BogusAccountNum = record.BogusAccountNum;
                response.CardType = record.CardType;
                response.Message = record.Message;
                response.AuthCode = record.AuthCode;
                if (refusal == null)
                {
                    response.ExtData = "<HRef>" + record.HRef + "</HRef><BatchNum>" + Journal.OpenBatch(records) + "</BatchNum>";
                }
                return null;
            }
        }

        /// <summary>
        /// Answers a manage request. Returns null with the response filled, or the reason the
        /// terminal cannot take the request.
        /// </summary>
        internal static string Manage(ManageRequest request, out ManageResponse response)
        {
            response = Filled<ManageResponse>();
            response.ResultCode = Approved;
            response.ResultTxt = "OK";
            string command = TypeNames.Name(TypeNames.ManageTypes, request.TransType);
            switch (command)
            {
                case "INIT":
                case "SHOWMESSAGE":
                case "CLEARMESSAGE":
                case "SHOWTHANKYOU":
                case "REMOVECARD":
                case "RESET":
                case "RESETMSR":
                case "REBOOT":
                    return null;

                case "SETVAR":
                    string[,] pairs =
                    {
                        { request.VarName, request.VarValue }, { request.VarName1, request.VarValue1 },
                        { request.VarName2, request.VarValue2 }, { request.VarName3, request.VarValue3 },
                        { request.VarName4, request.VarValue4 }
                    };
                    lock (variables)
                    {
                        for (int i = 0; i < pairs.GetLength(0); i++)
                        {
                            if ((pairs[i, 0] ?? "").Trim() != "") variables[pairs[i, 0].Trim()] = pairs[i, 1] ?? "";
                        }
                    }
                    return null;

                case "GETVAR":
                    lock (variables)
                    {
                        response.VarValue = Variable(request.VarName);
                        response.VarValue1 = Variable(request.VarName1);
                        response.VarValue2 = Variable(request.VarName2);
                        response.VarValue3 = Variable(request.VarName3);
                        response.VarValue4 = Variable(request.VarName4);
                    }
                    return null;

                case "SHOWDIALOG":
                case "SHOWTEXTBOX":
                    string[] buttons = { request.Button1, request.Button2, request.Button3, request.Button4 };
                    int pressed = Array.FindIndex(buttons, b => (b ?? "").Trim() != "");
                    if (pressed == -1)
                    {
                        response = null;
                        return "No button to show.";
                    }
                    response.ButtonNum = (pressed + 1).ToString();
                    return null;

                case "DOSIGNATURE":
                    signatureTaken = true;
                    return null;

                case "GETSIGNATURE":
                    if (!signatureTaken)
                    {
                        response.ResultCode = Declined;
                        response.ResultTxt = "NO SIGNATURE";
                        return null;
                    }
                    string folder = (request.SigSavePath ?? "").Trim() == "" ? Directory.GetCurrentDirectory() : request.SigSavePath;
                    string name = "Sig" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";
                    Directory.CreateDirectory(folder);
                    File.WriteAllText(Path.Combine(folder, name), "0,65535^");
                    signatureTaken = false;
                    response.SigFileName = name;
                    return null;

                default:
                    response = null;
                    return "Command not supported: " + (command == "" ? request.TransType.ToString() : command);
            }
        }

        private static string Variable(string name)
        {
            string value;
            return variables.TryGetValue((name ?? "").Trim(), out value) ? value : "";
        }

        /// <summary>
        /// A response with every text field set to "", as the terminal answers fields it has
        /// nothing for.
        /// </summary>
        internal static T Filled<T>() where T : new()
        {
            T response = new T();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                if (property.PropertyType == typeof(string) && property.CanWrite)
                {
                    property.SetValue(response, "");
                }
            }
            return response;
        }
    }
}
