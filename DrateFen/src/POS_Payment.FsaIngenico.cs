using System;
using System.Collections;
using System.Windows.Forms;
using DrateFen.BLL;
using DrateFen.CardProcess;
using GlobalData;
 
namespace DrateFen
{
  
	public partial class POS_Payment : System.Windows.Forms.Form
	{
		/// <summary>
		/// Doubles every single quote so the value can sit inside a single-quoted SQL literal, for
		/// example O'Neil becomes O''Neil. A null value becomes an empty literal instead of
		/// throwing.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value==null ? "" : value.Replace("'","''");
		}

		/// <summary>
		/// Charges an FSA/HRA card for txtCCAmt. On approval it either hands the result back to a
		/// charge-account payment or records the tender against the bill. A fully paid bill is then
		/// printed and the form closes.
		/// </summary>
		public void ProcessFSAIngenico()
		{
			// Returns with no effect while a transaction is locked. The finally block below clears
			// the flag only for calls that reach the try.
			if(locktransaction) return;
			 
				if(!IsBatchOpen())
				{
					Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
					txtCard.Text="";
					txtCard.Focus();
					txtCard.Select();
					return;
				}
			
			// Cleared before any check can return early, so a charge-account caller never reads
			// the result of an earlier attempt.
			ChargeAccPayAmount="";
			ChargeAccTransInfo="";
			ChargeAccCardNo="";
			ChargeAccTransSuccess=false;			
			if(IsChargeAccPayment==false)
			{
				if(!checkchargeacc("FSA/HRA")) return;	
			}
			string RAWData="";
			setFSAAmount();
			if(ClsGeneral.IsNumeric(txtCCAmt.Text)==false)
			{
				Validation.v.MsgBox("Invalid Amount..!!");
				txtCard.Text="";
				txtCCAmt.Focus();
				txtCCAmt.Select();
				return; 
			}
			
			// Normalises the amount to two decimals, for example "12.5" becomes "12.50". This text
			// is what goes to the gateway, the receipt and pos_payment.
			txtCCAmt.Text=String.Format("{0:0.00}",Convert.ToDecimal(txtCCAmt.Text));
			// Rx and healthcare amounts default to zero so the comparison below cannot throw on
			// blank fields.
			if(ClsGeneral.IsNumeric(txtRxAmt.Text)==false)
			{
				txtRxAmt.Text = "0";
			}
			if(ClsGeneral.IsNumeric(txtHealthCareAmt.Text)==false)
			{
				txtHealthCareAmt.Text = "0";
			}
			// The total must cover Rx plus healthcare. For example, 20.00 against 15.00 + 10.00 =
			// 25.00 is rejected, and an exact match is accepted.
			if(Convert.ToDecimal(txtCCAmt.Text) < Convert.ToDecimal(txtRxAmt.Text)+Convert.ToDecimal(txtHealthCareAmt.Text))
			{
				Validation.v.MsgBox("FSA Total Amount exceeds sum of \r\n\r\n Heallthcare Amt and Rx# Amount..!!");
				txtCard.Text="";
				txtCCAmt.Focus();
				txtCCAmt.Select();
				return; 
			}
			
			try
			{
				this.Cursor = Cursors.WaitCursor;		
 
				MonetraUniterm monetra = new MonetraUniterm();
 
				string RawRequest = "";
				Hashtable htList = monetra.ProcessCreditCard(true, txtHealthCareAmt.Text.Trim(), txtRxAmt.Text.Trim(), chkMannual.Checked, txtCard.Text.Trim(), txtCVV.Text.Trim(), txtExpDate.Text.Trim(), txtCCStreet.Text.Trim(), txtCCZip.Text.Trim(), txtCCAmt.Text.Trim(), BillNumber.Trim(), GlobalVariables.PharmacyName.Trim(), out RawRequest); 

				pictureBox2.Visible=false;

				if(htList==null)
				{
					MessageShow("No Response Generated\r\n"+RawRequest,"Credit Card","");
					txtCard.Text="";
					btnCCOk.Focus();
					btnCCOk.Select();
					return;
				}
				string msg="";


					// Lists every response field as "key = value" for the popup. If the table is
					// empty, the raw request is shown instead.
					foreach(DictionaryEntry kpv in htList)
					{
						try{
						msg= msg+"\r\n"+kpv.Key+" = "+kpv.Value;
						}catch {}
					}
					if (msg=="")
						msg=RawRequest;

					IngenicoResponse small = new IngenicoResponse();
				    small.print.Text=msg;
					ClsGeneral.MDIFormSetting(small);
                    small.BringToFront();
					ClsGeneral.BackGroundPopup(small); 				

				string strResult="";
				// Stays FAILED unless the response holds u_errorcode or verbiage. When both are
				// present, the one enumerated last wins, and Hashtable enumeration order is not
				// defined.
				strResult="FAILED";
					foreach(DictionaryEntry kpv in htList)
					{
						try{
						if(kpv.Key!=null)
						{
							if(kpv.Key.ToString().ToLower()=="u_errorcode".ToLower())
							{
								strResult=kpv.Value.ToString();
							}
							else if(kpv.Key.ToString().ToLower()=="verbiage".ToLower())
							{
								strResult=kpv.Value.ToString();
							}
						}
						}catch {}
					}

				 
				// Only these four words, compared trimmed and case-insensitively, count as
				// approval. Any other result ends here, with the response popup as the only
				// feedback.
				if(strResult.ToUpper().Trim()=="CAPTURED" ||
												strResult.ToUpper().Trim()=="SUCCESS" ||
												strResult.ToUpper().Trim()=="APPROVED" ||
												strResult.ToUpper().Trim()=="PROCESSED" )
				{
					string Auth="";
					string ICRT="";
					string GueNumber="";
					string Amount=txtCCAmt.Text.Trim();
					string ErrorCode="";
					string ErrorMessage="";
					string ErrorDescription=msg;
					string CardHolderName="";
					
					// Key names are matched case-insensitively. ttid is kept as ICRT, the id later
					// used to void the charge and stored as TroutD.
					foreach(DictionaryEntry kpv in htList)
					{
						try{
						if(kpv.Key!=null)
						{
							if(kpv.Key.ToString().ToLower()=="auth".ToLower())
								Auth=kpv.Value.ToString(); 
							else if(kpv.Key.ToString().ToLower()=="ttid".ToLower())
								ICRT=kpv.Value.ToString(); 
							else if(kpv.Key.ToString().ToLower()=="account".ToLower())
								GueNumber=kpv.Value.ToString(); 
							else if(kpv.Key.ToString().ToLower()=="cardholdername".ToLower())
								CardHolderName=kpv.Value.ToString(); 
						}
						}catch {}
					}
					// The auth code is what goes into TicketNumber and into the "account|auth"
					// charge-account info.
					ErrorCode=Auth;
					CardNo=GueNumber;
			
			// **For Charge Account
				if(IsChargeAccPayment==true)
				{
					// On this path no bill is created and no pos_payment row is written. The
					// caller receives the result through the ChargeAcc fields, and the form
					// closes.
					ChargeAccTransSuccess=true;
					ChargeAccCCRouteID=ICRT;
					ChargeAccPayAmount=Amount.ToString().Trim();
					ChargeAccTransInfo=GueNumber+"|"+ErrorCode;			
					ChargeAccCardNo=GueNumber;
					string Signature=GetCCSignature(txtCCName.Text.Replace("'","''"),Amount,"cc",ICRT);
								
					if(thermalprinter=="")
					{
						thermalprinter=GlobalVariables.POSPrinter;              
					}
					
					// An empty copy-count setting prints one copy. A count of zero prints none.
					if(GlobalVariables.ChgAccCCRecPrintNo!="")
					{
						for(int i=0;i<Convert.ToInt32(GlobalVariables.ChgAccCCRecPrintNo);i++)
						{
							// With a captured signature the receipt ends in "Sign :" and the
							// image. Without one it prints a dotted line to sign by hand.
							if(Signature.Trim()!="")
							{
								Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"     Charge Account FSA/HRA Payment")+"\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature);
								
							}
							else
							{
								Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"     Charge Account FSA/HRA Payment")+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***",thermalprinter,"arial",8,Signature);
							}
						}
					}
					else
					{
						if(Signature.Trim()!="")
						{
							Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"     Charge Account FSA/HRA Payment")+"\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature);
							
						}
						else
						{
							Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"     Charge Account FSA/HRA Payment")+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***",thermalprinter,"arial",8,Signature);
						}
					}
					Close();
					return;
				}

				// A bill is created only if none exists yet. InsertPos fills BillNumber through
				// ref.
				if(BillNumber.Trim()=="0" || BillNumber.Trim()=="")
				{
						if(!obj_Parent.InsertPos(obj_Parent,ref BillNumber,"FSA/HRA",0,GlobalVariables.ComputerName,false))
						{				
							// If the bill cannot be created, the approved charge is voided by its
							// ttid so the card is not left charged with no bill.
							monetra.ProcessVoidCreditCard(BillNumber.Trim(),GlobalVariables.PharmacyName.Trim(),ICRT, out RawRequest);
							Validation.v.MsgBox("Bill could not be Generated..!!\r\nPlease try again");
							txtCard.Text="";
							txtCard.Focus();
							txtCard.Select();
							return; 									
						}
					ShowAddNotesPopupInbill(BillNumber.Trim());
				}
				string Signature1=GetCCSignature(txtCCName.Text.Replace("'","''"),Amount,"cc",ICRT);
								
				// Writes this tender's row. Quotes in text fields are doubled. Amount was already
				// reduced to a formatted number above.
				DB.GetData("Insert into pos_payment (ComputerName,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType ) values('"+EscapeSql(GlobalVariables.ComputerName)+"','"+EscapeSql(BillNumber)+"','"+Signature1.Replace("'","''")+"','"+EscapeSql(ErrorCode)+"','FSA/HRA','"+RAWData+"','"+EscapeSql(GueNumber)+"','"+Amount+"','"+ErrorMessage.Replace("'","''")+"','"+ErrorDescription.Replace("'","''")+"','"+EscapeSql(ICRT)+"','"+EscapeSql(Auth)+"','"+GlobalVariables.UserRID.ToString()+"','"+txtCCName.Text.Replace("'","''")+"','')"); 				
				
				// The row is written before SetAmount, which updates lblRemaining. That order
				// matters because lblRemaining is read just below.
				SendPurchaseRequestToMethCheck(BillNumber.Trim(),Signature1);
			
				SetAmount(lbltype.Text,Amount.ToString().Trim(),"0",true);

				if(GlobalVariables.CCRecPrintNo!="")
				{
					for(int i=0;i<Convert.ToInt32(GlobalVariables.CCRecPrintNo);i++)
					{
						if(Signature1.Trim()!="")
						{
							Print(GetBillCC(BillNumber,CardNo,"",Amount)+"\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature1);
							
						}
						else
						{
							Print(GetBillCC(BillNumber,CardNo,"",Amount)+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***",thermalprinter,"arial",8,Signature1);
						}
					}
				}
				else
				{
					if(Signature1.Trim()!="")
					{
						Print(GetBillCC(BillNumber,CardNo,"",Amount)+"\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature1);
						
					}
					else
					{
						Print(GetBillCC(BillNumber,CardNo,"",Amount)+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***",thermalprinter,"arial",8,Signature1);
					}
				}
						
						
				// Appends to the running tender list, for example " FSA/HRA: 25.00,".
				PaymentMaidMode=PaymentMaidMode+" FSA/HRA: "+Amount+",";
				// Zero or less remaining means the bill is settled: print the sale receipt, open
				// the drawer and close. Otherwise the card panel is reset for the next tender.
				if(Convert.ToDecimal(lblRemaining.Text.Replace("$","").Trim())<=0)
				{
					if(GlobalVariables.RegularRecPrintNo!="")
					{
						for(int i=0;i<Convert.ToInt32(GlobalVariables.RegularRecPrintNo);i++)
						{
							GetBill(BillNumber,"SALES",thermalprinter,false);		
						}
					}
					else
					{
						GetBill(BillNumber,"SALES", thermalprinter,false);					
					}
					
					
					try
					{
						// A drawer error is ignored so it cannot turn a completed sale into an
						// error message.
						openCashDrawer(thermalprinter);
					}
					catch{}
					IspaymentMaid=1;
					Close();			
				}
				Reset("cc");
			}
	
			}		
			catch(Exception ex)
			{
				DrateFen.BLL.Errorlog.WriteError("POS_Payment","ProcessFSA",ex.Message,ex);
				Validation.v.MsgBox(ex.Message);
				
				
				txtCard.Text="";
				txtCard.Focus();
				txtCard.Select();
			}
			finally
			{
				 
					// Runs on every exit from the try, early returns included, so the lock and the
					// cursor are always restored.
					locktransaction=false;
				
				this.Cursor = Cursors.Arrow;
			}
		}
		/// <summary>
		/// Refunds or voids an FSA/HRA payment for a returned bill. Only the full amount due is
		/// accepted.
		/// </summary>
		public void ProcessReturnFSAIngenico()
		{			
			if(locktransaction) return;
			if(!IsBatchOpen())
				{
					Validation.v.MsgBox("Current Batch has been closed, \r\n\r\nPlease close the POS and login again..!!");
					 
					return;
				}
			
			if(IsChargeAccPayment==false)
			{
				if(!checkchargeaccReturnItemCase("FSA/HRA",ReturnDGV)) return;	
			}
			string RAWData="";
			// The || order makes both numeric checks run before any Convert. For example, paying
			// 20.00 against 25.00 due is refused as a partial return.
			if(ClsGeneral.IsNumeric(txtCCAmt.Text)==false || ClsGeneral.IsNumeric(lblPayAmount.Text.Replace("$","").Trim())==false || Convert.ToDecimal(lblPayAmount.Text.Replace("$","").Trim())-Convert.ToDecimal(txtCCAmt.Text)!=0)
			{
				Validation.v.MsgBox("Invalid Amount..!!\r\n\r\n Partial Payment is not allowed in case of 'Return' item ");
				txtCard.Text="";
				txtCard.Focus();
				txtCard.Select();
				return; 
			}
			setFSAAmount();
			if(txtCCAmt.Visible && txtCCAmt.Enabled)
			{
				if(ClsGeneral.IsNumeric(txtCCAmt.Text)==false)
				{
					Validation.v.MsgBox("Invalid Amount..!!");
					txtCard.Text="";
					txtCCAmt.Focus();
					txtCCAmt.Select();
					return; 
				}
			}
			
			txtCCAmt.Text=String.Format("{0:0.00}",Convert.ToDecimal(txtCCAmt.Text));
			if(ClsGeneral.IsNumeric(txtRxAmt.Text)==false)
			{
				txtRxAmt.Text = "0";
			}
			if(ClsGeneral.IsNumeric(txtHealthCareAmt.Text)==false)
			{
				txtHealthCareAmt.Text = "0";
			}
			if(Convert.ToDecimal(txtCCAmt.Text) < Convert.ToDecimal(txtRxAmt.Text)+Convert.ToDecimal(txtHealthCareAmt.Text))
			{
				Validation.v.MsgBox("FSA Total Amount exceeds sum of \r\n\r\n Heallthcare Amt and Rx# Amount..!!");
				txtCard.Text="";
				txtCCAmt.Focus();
				txtCCAmt.Select();
				return; 
			}
			
			try
			{
				MonetraUniterm monetra = new MonetraUniterm();
 
				string RawRequest = "";
				Hashtable htList;
				// A voided bill with a known original TroutID is voided at the gateway. Every
				// other return is sent as a refund of txtCCAmt.
				if(IsVoidPosBill==true && TroutID!="")
					htList = monetra.ProcessVoidCreditCard(ReturnedBillNumber.Trim(),GlobalVariables.PharmacyName.Trim(),TroutID, out RawRequest); 
				else
				    htList = monetra.ProcessReturnCreditCard(this.chkMannual.Checked,  txtCard.Text.Trim(),txtCVV.Text.Trim(), txtExpDate.Text.Trim(), txtCCStreet.Text.Trim(), txtCCZip.Text.Trim(), txtCCAmt.Text.Trim(),BillNumber.Trim(), GlobalVariables.PharmacyName.Trim(), out RawRequest); 
				pictureBox2.Visible=false;
				if(htList==null)
				{
					MessageShow("No Response Generated\r\n"+RawRequest,"Credit Card Return","");
					txtCard.Text="";
					btnCCOk.Focus();
					btnCCOk.Select();
					return;
				}
				string msg="";
					foreach(DictionaryEntry kpv in htList)
					{
						try{
						msg=msg+"\r\n"+kpv.Key+" = "+kpv.Value;
						}catch {}
					}
					if (msg=="")
						msg=RawRequest;
										
					IngenicoResponse small = new IngenicoResponse();
					small.print.Text=msg;
					ClsGeneral.MDIFormSetting(small);
					small.BringToFront();
					ClsGeneral.BackGroundPopup(small); 		

				string strResult="";
				strResult="FAILED";
					foreach(DictionaryEntry kpv in htList)
					{
						try{
						if(kpv.Key!=null)
						{
							if(kpv.Key.ToString().ToLower()=="u_errorcode".ToLower())
							{
								strResult=kpv.Value.ToString();
							}
							else if(kpv.Key.ToString().ToLower()=="verbiage".ToLower())
							{
								strResult=kpv.Value.ToString();
							}
						}
						}catch {}
					}

				 
				if(strResult.ToUpper().Trim()=="CAPTURED" ||
					strResult.ToUpper().Trim()=="SUCCESS" ||
					strResult.ToUpper().Trim()=="APPROVED" ||
					strResult.ToUpper().Trim()=="PROCESSED" )
				{
					string Auth="";
					string ICRT="";
					string GueNumber="";
					string Amount=txtCCAmt.Text.Trim();
					string ErrorCode="";
					string ErrorMessage="";
					string ErrorDescription=msg;
					string CardHolderName="";
					
					foreach(DictionaryEntry kpv in htList)
					{
						try{
						if(kpv.Key!=null)
						{
							if(kpv.Key.ToString().ToLower()=="auth".ToLower())
								Auth=kpv.Value.ToString(); 
							else if(kpv.Key.ToString().ToLower()=="ttid".ToLower())
								ICRT=kpv.Value.ToString(); 
							else if(kpv.Key.ToString().ToLower()=="account".ToLower())
								GueNumber=kpv.Value.ToString(); 
							else if(kpv.Key.ToString().ToLower()=="cardholdername".ToLower())
								CardHolderName=kpv.Value.ToString(); 
						}
						}catch {}
					}
					ErrorCode=Auth;
					CardNo=GueNumber;
			
			// **For Charge Account
				if(IsChargeAccPayment==true)
				{
					ChargeAccTransSuccess=true;
					ChargeAccCCRouteID=ICRT;
					ChargeAccPayAmount=Amount.ToString().Trim();
					ChargeAccTransInfo=GueNumber+"|"+ErrorCode;			
					ChargeAccCardNo=GueNumber;
					string Signature=GetCCSignature(txtCCName.Text.Replace("'","''"),Amount,"cc",ICRT);
								
					if(thermalprinter=="")
					{
						thermalprinter=GlobalVariables.POSPrinter;              
					}
					
					if(GlobalVariables.ChgAccCCRecPrintNo!="")
					{
						for(int i=0;i<Convert.ToInt32(GlobalVariables.ChgAccCCRecPrintNo);i++)
						{
							if(Signature.Trim()!="")
							{
								Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"   Charge Account FSA/HRA Payment Return")+"\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature);
								
							}
							else
							{
								Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"   Charge Account FSA/HRA Payment Return")+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***",thermalprinter,"arial",8,Signature);
							}
						}
					}
					else
					{
						if(Signature.Trim()!="")
						{
							Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"   Charge Account FSA/HRA Payment Return")+"\r\n\r\n\t   *** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature);
							
						}
						else
						{
							Print(GetChargeAccBillCC(CardHolderName,GueNumber,ChargeAccPatName,Amount.ToString().Trim(),ICRT,"   Charge Account FSA/HRA Payment Return")+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t   *** Merchant Copy ***",thermalprinter,"arial",8,Signature);
						}
					}
					Close();
					return;
				}

				//make a signature here 
				string Signature1=GetCCSignature(txtCCName.Text.Replace("'","''"),Amount,"cc",ICRT);
				// The return is logged under ReturnedBillNumber with IsReturned = 1 and
				// PaymentType CCReturned, not under the current bill.
				DB.GetData("Insert into pos_payment (ComputerName,batchdesc,IsReturned,[POSID],CCEsignImage,TicketNumber,[PaymentType],PCUser,Card,[Amount],[RequestXML],[ResponseXML],[TroutD],[RefNumber],CreatedBy,CardHolderName,CardType ) values('"+EscapeSql(GlobalVariables.ComputerName)+"','"+EscapeSql(BatchDesc)+"','1','"+EscapeSql(ReturnedBillNumber)+"','"+Signature1.Replace("'","''")+"','"+EscapeSql(ErrorCode)+"','CCReturned','"+RAWData+"','"+EscapeSql(GueNumber)+"','"+Amount+"','"+ErrorMessage.Replace("'","''")+"','"+ErrorDescription.Replace("'","''")+"','"+EscapeSql(ICRT)+"','"+EscapeSql(Auth)+"','"+GlobalVariables.UserRID.ToString()+"','"+txtCCName.Text.Replace("'","''")+"','')");  
				SendReturnRequestToMethCheck(ReturnedBillNumber.Trim(),Signature1);
				
				ChargeAccountReturnUsingBillNo(ReturnedBillNumber,ReturnDGV);

				// false here, where the sale passes true to SetAmount.
				SetAmount(lbltype.Text,Amount.ToString().Trim(),"0",false);
					if(GlobalVariables.CCRecPrintNo!="")
					{
						for(int i=0;i<Convert.ToInt32(GlobalVariables.CCRecPrintNo);i++)
						{
							if(Signature1.Trim()!="")
							{
								Print(GetBillCC(ReturnedBillNumber,CardNo,"Type : Returned",Amount)+"\r\n\r\n\t\t*** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature1);
								
							}
							else
							{
								Print(GetBillCC(ReturnedBillNumber,CardNo,"Type : Returned",Amount)+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t\t*** Merchant Copy ***",thermalprinter,"arial",8,Signature1);
							}
						}
					}
					else
					{
						if(Signature1.Trim()!="")
						{
							Print(GetBillCC(ReturnedBillNumber,CardNo,"Type : Returned",Amount)+"\r\n\r\n\t\t*** Merchant Copy ***\r\nSign : ",thermalprinter,"arial",8,Signature1);
							
						}
						else
						{
							Print(GetBillCC(ReturnedBillNumber,CardNo,"Type : Returned",Amount)+"\r\n\r\n\r\n         Sign : .........................................\r\n\r\n\t\t*** Merchant Copy ***",thermalprinter,"arial",8,Signature1);
						}
					}
					
					try
					{
						openCashDrawer(thermalprinter);
					}
					catch{}
					
					IspaymentMaid=1;
					// Overwritten, not appended as in a sale, because a return is always settled
					// by this single tender and the form closes.
					PaymentMaidMode="FSA/HRA";

					Close();
					
				}

			}
			catch(Exception ex)
			{
				DrateFen.BLL.Errorlog.WriteError("POS_Payment","ProcessReturnFSA",ex.Message,ex);
				Validation.v.MsgBox(ex.Message);
				
				
				txtCard.Text="";
				txtCard.Focus();
				txtCard.Select();
			}
			finally
			{
			
					locktransaction=false;
				
				this.Cursor = Cursors.Arrow;
			}
		}
		
	}
}
