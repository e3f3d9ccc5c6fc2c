/*
 * Turns the state of this form's network, FTP, function-key, desktop and autorun controls into
 * registry writes through SetReg and PAC_Reg.RegDeleteValue, and starts two helper programs from
 * the folder of the running executable. FTP login accounts live in the shared ftpconfig username
 * and password arrays as fixed-length byte slots, and FTPAccountIdx holds the index of the last
 * used slot. These slots move between four places: the EEPROM, where a CRC guards them; the
 * arrays; the list view; and the user manager. Opening the FTP login tab reads the EEPROM and
 * fills the list and the user manager. Add and Delete change only the arrays and the list. Set
 * writes the EEPROM and then registers every account with the user manager.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.IO;
using PACNET;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.ComponentModel;



namespace WINPAC_270_Utility
{
	/// <summary>
	/// WINPACUtilityForm 的摘要描述。
	/// </summary>
	public partial class WINPACUtilityForm320 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets up LAN2 from the two assignment radio buttons: a fixed address writes the address
		/// fields, and DHCP writes only the DHCP flag. If neither button is checked, nothing is
		/// written.
		/// </summary>
		private void btnLAN2Set_Click_1(object sender, EventArgs e)
		{
			if (this.rbnDirAssign_IP2.Checked == true)
			{
				// EnableDHCP is set to 0 before any field is checked, so it is already written
				// even when a later field is rejected.
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP", 0x00000000);
				// IP
				Match ret;
				if (ipRegex.IsMatch(txtLAN2_IP.Text) == true)
				{
					// The box is rewritten to hold only the part that ipRegex matched, so the
					// registry gets exactly the text the user then sees, with any characters
					// around the address dropped.
					ret = ipRegex.Match(txtLAN2_IP.Text);
					txtLAN2_IP.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\IpAddress", txtLAN2_IP.Text, txtLAN2_IP.Text.Length);
				}
				else
				{
					// A rejected field does not end the handler: the dialog only clears or
					// refocuses, and the mask, gateway and DNS are still processed afterwards.
					DialogResult Result;
					Result = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					if (Result == DialogResult.Retry)
					{
						txtLAN2_IP.Text = "";
						txtLAN2_IP.Focus();
					}
					else if (Result == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}

				// Mask
				if (ipRegex.IsMatch(txtLAN2_Mask.Text) == true)
				{
					ret = ipRegex.Match(txtLAN2_Mask.Text);
					txtLAN2_Mask.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\Subnetmask", txtLAN2_Mask.Text, txtLAN2_Mask.Text.Length);
				}
				else
				{
					DialogResult Result;
					Result = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					if (Result == DialogResult.Retry)
					{
						txtLAN2_Mask.Text = "";
						txtLAN2_Mask.Focus();
					}
					else if (Result == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}

				//  default gateway
				if (ipRegex.IsMatch(txtLAN2_Gateway.Text) == true)
				{
					ret = ipRegex.Match(txtLAN2_Gateway.Text);
					txtLAN2_Gateway.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", txtLAN2_Gateway.Text, txtLAN2_Gateway.Text.Length);
				} // end if (ipRegex.IsMatch(txtLAN2_Gateway.Text) == true)
				else
				{
					// An empty or unmatched gateway gives no prompt; an empty string is written in
					// its place.
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DefaultGateway", "", 0x40);
				}// end else

				//  DNS
				if (ipRegex.IsMatch(txtLAN2_DNS.Text) == true)
				{
					ret = ipRegex.Match(txtLAN2_DNS.Text);
					txtLAN2_DNS.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", txtLAN2_DNS.Text, txtLAN2_DNS.Text.Length);
				} // end if (ipRegex.IsMatch(txtLAN2_DNS.Text) == true)
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS", "", 0x40);
				}// end else

			}// end if (this.rbnDirAssign_IP2.Checked == true)
			else if (this.rbnUseDHCP_IP2.Checked == true)
			{
				// In DHCP mode only the DNS value is deleted; the stored IpAddress, Subnetmask and
				// DefaultGateway stay in the registry.
				PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\DNS");
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN2\\Parms\\TcpIp\\EnableDHCP", 0x00000001);
			}// end if (this.rbnUseDHCP_IP2.Checked == true)
		}

		/// <summary>
		/// Makes the LAN1 address boxes read-only while DHCP is enabled and editable otherwise. It
		/// reads only radioButtonDHCPEnable, so it gives the same result whichever of the pair
		/// raised the event.
		/// </summary>
		private void radioButtonDHCPDisable_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if (this.radioButtonDHCPEnable.Checked)
			{
				this.textBoxIP.ReadOnly = true;
				this.textBoxMask.ReadOnly = true;
				this.textBoxGate.ReadOnly = true;
				this.textBoxDNS.ReadOnly = true;
			}
			else
			{
				this.textBoxIP.ReadOnly = false;
				this.textBoxMask.ReadOnly = false;
				this.textBoxGate.ReadOnly = false;
				this.textBoxDNS.ReadOnly = false;
			}
		}

		/// <summary>
		/// Mirror of the handler above, testing radioButtonDHCPDisable instead. The two handlers
		/// agree on every state.
		/// </summary>
		private void radioButtonDHCPEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonDHCPDisable.Checked)
			{
				this.textBoxIP.ReadOnly = false;
				this.textBoxMask.ReadOnly = false;
				this.textBoxGate.ReadOnly = false;
				this.textBoxDNS.ReadOnly = false;
			}
			else
			{
				this.textBoxIP.ReadOnly = true;
				this.textBoxMask.ReadOnly = true;
				this.textBoxGate.ReadOnly = true;
				this.textBoxDNS.ReadOnly = true;
			}
		}

		/// <summary>
		/// Same flow as btnLAN2Set_Click_1, but for LAN1 and its textBox* controls.
		/// </summary>
		private void buttonIPset_Click_1(object sender, System.EventArgs e)
		{
			if (this.radioButtonDHCPDisable.Checked == true)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP", 0x00000000);
				// IP
				Match ret;
				if (ipRegex.IsMatch(textBoxIP.Text) == true)
				{
					ret = ipRegex.Match(textBoxIP.Text);
					textBoxIP.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\IpAddress", textBoxIP.Text, textBoxIP.Text.Length);
				}
				else
				{
					DialogResult Result;
					Result = MessageBox.Show("IP input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					if (Result == DialogResult.Retry)
					{
						textBoxIP.Text = "";
						textBoxIP.Focus();
					}
					else if (Result == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}

				// Mask
				if (ipRegex.IsMatch(textBoxMask.Text) == true)
				{
					ret = ipRegex.Match(textBoxMask.Text);
					textBoxMask.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\Subnetmask", textBoxMask.Text, textBoxMask.Text.Length);
				}
				else
				{
					DialogResult Result;
					Result = MessageBox.Show("Mask input invalid!", "Warning !", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
					if (Result == DialogResult.Retry)
					{
						textBoxMask.Text = "";
						textBoxMask.Focus();
					}
					else if (Result == DialogResult.Cancel)
					{
						tabControl.Focus();
					}
				}

				//  default gateway
				if (ipRegex.IsMatch(textBoxGate.Text) == true)
				{
					ret = ipRegex.Match(textBoxGate.Text);
					textBoxGate.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway", textBoxGate.Text, textBoxGate.Text.Length);
				} // end if (ipRegex.IsMatch(textBoxGate.Text) == true)
				else
				{
					// For LAN1, the empty gateway and DNS values are written with a length
					// argument of 20, where LAN2 uses 0x40.
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DefaultGateway", "", 20);
				} // end else

				//  DNS
				if (ipRegex.IsMatch(textBoxDNS.Text) == true)
				{
					ret = ipRegex.Match(textBoxDNS.Text);
					textBoxDNS.Text = ret.ToString();
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS", textBoxDNS.Text, textBoxDNS.Text.Length);
				} // end if (ipRegex.IsMatch(textBoxDNS.Text) == true)
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS", "", 20);
				} // end else
			} // end if (this.radioButtonDHCPDisable.Checked == true)
			else if (this.radioButtonDHCPEnable.Checked == true)
			{
				PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\DNS");
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\LAN1\\Parms\\TcpIp\\EnableDHCP", 0x00000001);
			} // end if (this.radioButtonDHCPEnable.Checked == true)
		}

		/// <summary>
		/// If the folder dialog returns an empty path, "\" (the root) is put in the box; Cancel
		/// leaves the box unchanged.
		/// </summary>
		private void btnFtpPath_Click(object sender, System.EventArgs e)
		{
			FolderBrowserDialog folderDlg = new FolderBrowserDialog();

			if(folderDlg.ShowDialog() == DialogResult.OK)
			{
				// The string is written exactly as it is in the box; its length is passed as the
				// size.
				if(folderDlg.SelectedPath == "")
				{
					this.textBoxFTP.Text = "\\";
				}
				else
				{
					this.textBoxFTP.Text = folderDlg.SelectedPath;
				}
			} 
			
		}

		private void btnFTP_Click(object sender, System.EventArgs e)
		{
			SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\DefaultDir", textBoxFTP.Text, textBoxFTP.Text.Length);
		}

		/// <summary>
		/// Writes IsEnabled right away when the radio selection changes: 1 if Enable is checked, 0
		/// if Disable is checked, and nothing if neither is.
		/// </summary>
		private void radioButtonFTPDisable_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonFTPEnable.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 0x00000001);

			}
			else if (this.radioButtonFTPDisable.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\IsEnabled", 0x00000000);
			}
		}

		/// <summary>
		/// Writes AllowAnonymous at once, 1 or 0 from the checked radio button, following the same
		/// pattern.
		/// </summary>
		private void radioButtonUnallow_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonAllow.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 0x00000001);
			}
			else if (this.radioButtonUnallow.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymous", 0x00000000);
			}
		}

		/// <summary>
		/// Writes AllowAnonymousUpload at once, 1 or 0 from the checked radio button.
		/// </summary>
		private void radioButtonUnAllowUpload_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.radioButtonAllowUpload.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymousUpload", 0x00000001);
			}
			else if (this.radioButtonUnAllowUpload.Checked)
			{
				SetReg("HKEY_LOCAL_MACHINE\\Comm\\FTPD\\AllowAnonymousUpload", 0x00000000);
			}
		}

		/// <summary>
		/// write all FTP account from memory to EPROM of C-Pac
		/// </summary>
		private void FTP_EEPROM_WriteAllAccount()
		{
			// EEPROM layout: 2 CRC bytes at FTP_START_ADDR, then Account_No records, each made of
			// User_PWD_Len username bytes followed by User_PWD_Len password bytes. If the length
			// were 10, account 2's username would begin at offset 2+40 and its password at offset
			// 2+50.
			int i,j,k;
			uint idx = 0;
			// EEPROM access is switched on only for the two writes below and switched off again
			// once they finish.
			Memory.EnableEEPROM(true);
			// Every slot is packed, empty ones included, so the CRC always covers the full
			// fixed-size block.
			byte[] buf = new byte[((ftpconfig.User_PWD_Len*2)*ftpconfig.Account_No)];

			for( i=0; i<ftpconfig.Account_No; i++ )
			{
				for( j=0; j<ftpconfig.User_PWD_Len; j++ )
				{
					buf[idx++] = ftpconfig.username[i,j];
				}
				for( k=0; k<ftpconfig.User_PWD_Len; k++ )
				{
					buf[idx++] = ftpconfig.password[i,k];
				}
			}
			// The CRC is stored in ftpconfig.crc16, the same array that FTP_EEPROM_ReadAllAccount
			// later fills and compares against.
			Crc16 obj = new Crc16();
			ftpconfig.crc16 = obj.ComputeChecksumBytes(buf);

			// The CRC goes first and the data starts 2 bytes after it; the reader uses the same
			// offsets.
			Memory.WriteMemory( FTP_START_ADDR, ftpconfig.crc16, 2, 1 );					// Write CRC to EPROM
			Memory.WriteMemory( FTP_START_ADDR+2, buf, idx, 1 );	// Write User name/password data to EPROM

			Memory.EnableEEPROM(false);
		}

		/// <summary>
		/// read all FTP account from C-Pac EEPROM to memory
		/// </summary>
		/// <returns></returns>
		private bool FTP_EEPROM_ReadAllAccount()
		{
			// Check CRC valid 
			uint datalen = ((ftpconfig.User_PWD_Len*2)*ftpconfig.Account_No);
			// The buffer size is worked out exactly as in the writer, so both agree on how many
			// bytes the CRC covers.
			byte[] data = new byte[datalen];

			// Fills ftpconfig.crc16 in place with the stored checksum, overwriting the one held in
			// memory.
			Memory.ReadMemory(FTP_START_ADDR,ftpconfig.crc16,2,1);						// Read CRC from EPROM
			Memory.ReadMemory(FTP_START_ADDR+2,data,datalen,1);			// Read User name/password data from EPROM

			Crc16 obj = new Crc16();
			byte[] crc = obj.ComputeChecksumBytes(data);

			// Both CRC bytes must match. Only then are the arrays overwritten, with each account
			// unpacked in the same order the writer packed it.
			if( (crc[0]==ftpconfig.crc16[0]) && (crc[1]==ftpconfig.crc16[1]) )		// GOOD
			{
				datalen = 0;
				for( int i=0; i<ftpconfig.Account_No; i++ )
				{
					for( int j=0; j<ftpconfig.User_PWD_Len; j++ )
					{
						ftpconfig.username[i,j] = data[datalen++];
					}
					for( int k=0; k<ftpconfig.User_PWD_Len; k++ )
					{
						ftpconfig.password[i,k] = data[datalen++];
					}
				}
			}
			else		// BAD
			{
				// If the CRC does not match, the username and password arrays are left as they
				// were, and the caller skips filling the list and the user manager.
				return false;
			}
			return true;
		}

		/// <summary>
		/// To show all FTP login accounts to FTP window list
		/// </summary>
		private void FTP_Account2listview()
		{
			// Rebuilds the list from the username slots, stopping at the first empty slot, and
			// leaves FTPAccountIdx at the index of the last used slot.
			int start = 0;
			int cnt = 0;
			byte[] one_user = new byte[User_PWD_len];

			listViewFTP.Items.Clear();
			// Starting at -1 means a first slot that is already empty leaves the count at -1,
			// meaning no accounts.
			FTPAccountIdx = -1;
			for (start = 0; start < FTPAccountLimit_no; start++)
			{
				cnt = 0;
				// A slot counts as empty when its first 10 username bytes are all zero; the bytes
				// after those are not checked.
				for (int j = 0; j < 10; j++)
				{
					if (ftpconfig.username[start, j] == 0)
					{
						cnt++;
					}
				}

				if (cnt == 10)
				{
					// Example: slots 0 and 1 are used, so the index goes -1, 0, 1; at slot 2 it is
					// set to 2-1 = 1 again. If every slot is used, the loop ends with the index at
					// FTPAccountLimit_no-1.
					FTPAccountIdx =  start-1;
					break;
				}
				else
				{
					for (int j = 0; j < User_PWD_len; j++)
					{	
						one_user[j] = ftpconfig.username[start, j];				// user name
					}
					// All User_PWD_len bytes are decoded, so the trailing zero bytes of a short
					// name stay in the item text as '\0' characters.
					string strFTPUserName = System.Text.Encoding.ASCII.GetString(one_user, 0, one_user.Length);

					ListViewItem item = new ListViewItem(strFTPUserName);
					item.SubItems.Add("****");
					listViewFTP.Items.Add(item);
					FTPAccountIdx = FTPAccountIdx + 1;
				}
			}
		}

		/// <summary>
		/// Passes one name and password to USRMGR_AddUser. Each StringBuilder is given a capacity
		/// of User_PWD_len, and the call's result is returned as it is.
		/// </summary>
		private bool FTP_Set_USRMGR(string username, string password)
		{
			StringBuilder strUser = new StringBuilder(username, User_PWD_len);
			StringBuilder strPwd =  new StringBuilder(password, User_PWD_len);
			
			return USRMGR_AddUser(strUser, strPwd);
		}

		/// <summary>
		/// Registers slots 0..FTPAccountIdx with the user manager and returns the result of the
		/// last attempt. With no accounts (index -1) nothing is called and false is returned.
		/// </summary>
		private bool FTP_Account2USRMGR()
		{
			string username, password;
			byte[] one_user = new byte[User_PWD_len];
			byte[] one_pwd = new byte[User_PWD_len];
			bool state = false;

			// Both buffers are fully overwritten on every pass, so reusing them across accounts
			// carries no bytes over from one account to the next.
			for (int i = 0; i <= FTPAccountIdx; i++)
			{
				for (int j = 0; j < User_PWD_len; j++)
				{	
					one_user[j] = ftpconfig.username[i, j];				// user name
					one_pwd[j] = ftpconfig.password[i, j];				// password
				}
				username = System.Text.Encoding.ASCII.GetString(one_user, 0, one_user.Length);
				password = System.Text.Encoding.ASCII.GetString(one_pwd, 0, one_pwd.Length);

				// The slot bytes are cut at the first NUL. A name that fills the whole slot has no
				// NUL, so all User_PWD_len characters are used.
				if (username.IndexOf('\0') != -1)
				{
					username = username.Substring(0, username.IndexOf('\0'));
				}

				if (password.IndexOf('\0') != -1)
				{
					password = password.Substring(0, password.IndexOf('\0'));
				}

				// Registration stops at the first account that fails, and that failure becomes the
				// return value.
				if((state=FTP_Set_USRMGR(username, password))!=true)
				{
					break;
				}	
			}

			return state;
		}

		private void FTP_DelUserFromUSRMGR(string username)
		{
			StringBuilder	strUserName = new StringBuilder(username, User_PWD_len);
			USRMGR_DelUser(strUserName);
		}

		/// <summary>
		/// Adds one account to the next free slot and to the list. Nothing is written to the EEPROM
		/// or the user manager until Set is pressed.
		/// </summary>
		private void btnFTPLogin_Add_Click_1(object sender, System.EventArgs e)
		{
			// The limit is measured in characters. ASCII encoding gives one byte per character, so
			// an input of exactly User_PWD_len characters fills the slot with no NUL after it.
			if ((txtFTPUsername.Text.Length > User_PWD_len)||(txtFTPPassword.Text.Length > User_PWD_len))
			{
				MessageBox.Show("The length of input characters must less than " + User_PWD_len);
				return;
			}

			if ((txtFTPPassword.Text == "")||(txtFTPUsername.Text == ""))
			{
				MessageBox.Show("Either user name field or password field  can't be null!");
				return;
			}

			byte[] FTP_Username, FTP_Password;
			FTP_Username = Encoding.ASCII.GetBytes(txtFTPUsername.Text);
			FTP_Password = Encoding.ASCII.GetBytes(txtFTPPassword.Text);

			// The index is raised first and the capacity is checked afterwards. With a limit of 5
			// and the index at 4, it becomes 5, 6 > 5 is true, and the index is set back to 4.
			FTPAccountIdx = FTPAccountIdx + 1;			
			if ((FTPAccountIdx+1) > FTPAccountLimit_no)
			{
				MessageBox.Show("The maximum number of FTP accounts you can create is 5.\nThe account over than 5th one will be unavailable.");
				FTPAccountIdx = FTPAccountIdx - 1;
			}
			else
			{
				ListViewItem item = new ListViewItem(txtFTPUsername.Text);
				item.SubItems.Add("****");
				listViewFTP.Items.Add(item);
				
				// save user name or password in memory
				for (int i = 0; i < FTP_Username.Length; i++)
				{
					// Only as many bytes as the input has are written into the slot; the rest of
					// the slot is not touched.
					ftpconfig.username[FTPAccountIdx, i] = FTP_Username[i];
				}

				for (int i = 0; i < FTP_Password.Length; i++)
				{
					ftpconfig.password[FTPAccountIdx, i] = FTP_Password[i];
				}

			}
			
			// The input boxes are cleared in both outcomes, whether the account was added or
			// refused.
			txtFTPUsername.Text = "";
			txtFTPPassword.Text = "";
		}

		/// <summary>
		/// Removes the focused list item and its slot, keeps the slots packed, and removes the name
		/// currently in txtFTPUsername from the user manager. The EEPROM is not rewritten here.
		/// </summary>
		private void btnFTPLogin_Del_Click_1(object sender, System.EventArgs e)
		{
			if (FTPAccountIdx == -1)
			{
				return;
			}

		    // Tells listViewFTP_SelectedIndexChanged_1 to skip the next selection change, so the
		    // list changes made below do not copy a name into the input boxes.
		    bRemoveItem = true;
			ListViewItem listitem =  this.listViewFTP.FocusedItem;
			int idx = 0;
			ListView.SelectedIndexCollection sic = this.listViewFTP.SelectedIndices;

			if (listitem != null)
			{
				// When several items are selected, the last selected index is the one used.
				foreach (int i in sic)
				{
					idx = i;
				}

				// Slots are kept packed by moving the last account into the freed slot and zeroing
				// the last one. Deleting slot 1 of slots 0..3 moves slot 3 into 1 and clears 3.
				// The list moves its last item the same way, so list positions stay slot numbers.
				if (idx == FTPAccountIdx)
				{
					for (int i = 0; i < User_PWD_len; i++)
					{	
						ftpconfig.username[idx, i] = 0;
						ftpconfig.password[idx, i] = 0;
					}

				}
				else if (idx < FTPAccountIdx)
				{
					for (int i = 0; i < User_PWD_len; i++)
					{	
						ftpconfig.username[idx, i] = ftpconfig.username[FTPAccountIdx, i];
						ftpconfig.password[idx, i] = ftpconfig.password[FTPAccountIdx, i];
					}

					for (int i = 0; i < User_PWD_len; i++)
					{	
						ftpconfig.username[FTPAccountIdx, i] = 0;
						ftpconfig.password[FTPAccountIdx, i] = 0;
					}

					// The last item is placed just after the deleted one; once the deleted item is
					// removed below, it lands at index idx, matching the slot it was moved into.
					ListViewItem lastitem = listViewFTP.Items[FTPAccountIdx];
					listViewFTP.Items.Remove(lastitem);
					listViewFTP.Items.Insert(idx + 1, lastitem);
				}
					
				listViewFTP.Items.Remove(listitem);
				// The name is taken from the text box, which the selection handler filled when the
				// item was picked, not from the removed list item.
				FTP_DelUserFromUSRMGR(txtFTPUsername.Text);
				txtFTPUsername.Text = "";
				txtFTPPassword.Text = "";
				FTPAccountIdx = FTPAccountIdx - 1;

            }
		}

		/// <summary>
		/// Writes the EEPROM first and then registers the accounts, so the stored copy is saved
		/// even if registration fails. The success message appears only when every account was
		/// registered.
		/// </summary>
		private void btnFTPLoginSet_Click_1(object sender, System.EventArgs e)
		{
			FTP_EEPROM_WriteAllAccount();		// write all FTP account from memory to EPROM of C-Pac
			if (FTP_Account2USRMGR() == true)
			{
				MessageBox.Show("Login succeeds.The users of FTP have been enabled right now", "FTP login");
			}
		}

		/// <summary>
		/// Shows the selected account's name in the input box. The password box gets the "****"
		/// placeholder, never the stored password.
		/// </summary>
		private void listViewFTP_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			if (bRemoveItem == false)
			{
				System.Windows.Forms.ListView.SelectedIndexCollection sic = this.listViewFTP.SelectedIndices;
				foreach (int idx in sic)
				{
					txtFTPUsername.Text = this.listViewFTP.Items[idx].SubItems[0].Text;	
					txtFTPPassword.Text = "****";
				}
			}
			else
			{
				// The change raised while deleting is swallowed once, and the flag is cleared so
				// later selections behave normally.
				bRemoveItem = false;
			}
		}

		/// <summary>
		/// Each time the login tab (index 1) is opened, the accounts are reloaded from the EEPROM.
		/// If the CRC check fails, the list and the user manager are left as they were.
		/// </summary>
		private void tabControl_subFTP_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			try
			{
				if (tabControl_subFTP.SelectedIndex == 1)		// FTP Login tag
				{
					// This call comes before any EEPROM access, so a MissingMethodException it
					// raises is reported as a DLL version problem before anything is read.
					pac_GetUtilitySDKVersion();			//Must ≥ 0x,10,00,00,04

					// The list is filled before registration because FTP_Account2listview sets
					// FTPAccountIdx, which FTP_Account2USRMGR uses as its upper bound.
					if( FTP_EEPROM_ReadAllAccount() == true )
					{
						FTP_Account2listview();		// To show all FTP login accounts on FTP window.
						FTP_Account2USRMGR();		// To update login account from EPROM to system
					}
				}
			}
			catch(System.MissingMethodException dllerr)
			{
				MessageBox.Show("Please use ver1.0.0.4 or later for WINPAC_Utility.dll", "Version error for WINPAC_Utility.dll");
				dllerr.ToString();
			}
			catch(Exception xdll)
			{
				MessageBox.Show(xdll.Message);
			}
		}

		/// <summary>
		/// Active F6 key to operate the backlight function of WinPAC
		/// </summary>
		#region Key Path funcion
		private void chkF6Backlight_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Writes ActiveKeyF6 as soon as the box changes; btnKeySet_Click_1 writes the same
			// value again.
			String strActiveKeyF6 = "HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6";
			if (chkF6Backlight.Checked == true)
			{
				SetReg(strActiveKeyF6, 0x00000001);
			}
			else
			{
				SetReg(strActiveKeyF6, 0x00000000);
			}
		}
		private void btnF1_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF1_APPath.Text = OpenDlgEXE();
		}
		private void btnF2_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF2_APPath.Text = OpenDlgEXE();
		}
		private void btnF3_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF3_APPath.Text = OpenDlgEXE();
		}
		private void btnF4_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF4_APPath.Text = OpenDlgEXE();
		}
		private void btnF5_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF5_APPath.Text = OpenDlgEXE();
		}
		private void btnF6_APPath_Click_1(object sender, System.EventArgs e)
		{
			txtF6_APPath.Text = OpenDlgEXE();
		}
		/// <summary>
		/// The F6 program launch and the F6 backlight cannot both be selected: checking the program
		/// box clears and disables the backlight box, and unchecking it only enables the backlight
		/// box again.
		/// </summary>
		private void chkF6_APPath_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if (chkF6_APPath.Checked == true)
			{
				chkF6Backlight.Checked = false;
				chkF6Backlight.Enabled = false;
			}
			else
			{
				chkF6Backlight.Enabled = true;
			}
		}
		/// <summary>
		/// For F1 to F6 in order, writes each key's AP Path string and its CallAP flag from the
		/// matching text box and check box, then writes the F6 backlight flag. Both arrays must
		/// list the keys in the same order.
		/// </summary>
		private void btnKeySet_Click_1(object sender, System.EventArgs e)
		{
			TextBox[] txtAPPath;
			CheckBox[]chkAPPath;
			txtAPPath = new TextBox[]{txtF1_APPath, txtF2_APPath, txtF3_APPath, txtF4_APPath, txtF5_APPath, txtF6_APPath};
			chkAPPath = new CheckBox[]{chkF1_APPath, chkF2_APPath, chkF3_APPath, chkF4_APPath, chkF5_APPath, chkF6_APPath};
			for (int idx = 0; idx < 6; idx++)
			{
				// The key number is idx+1, so idx 0 writes under KEYBD\F1 and idx 5 under
				// KEYBD\F6.
				SetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" +
					(idx+1) + "\\AP Path", txtAPPath[idx].Text, 0x40);
				if (chkAPPath[idx].Checked == true)
				{
					SetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" + (idx+1) + "\\CallAP", 0x00000001);
				}
				else
				{
					SetReg("HKEY_LOCAL_MACHINE\\HARDWARE\\DEVICEMAP\\KEYBD\\F" + (idx+1) + "\\CallAP", 0x00000000);
				}
			}

			String strActiveKeyF6 = "HKEY_LOCAL_MACHINE\\Drivers\\BuiltIN\\Backlight\\ActiveKeyF6";
			if (chkF6Backlight.Checked == true)
			{
				SetReg(strActiveKeyF6, 0x00000001);
			}
			else
			{
				SetReg(strActiveKeyF6, 0x00000000);
			}
		}
		#endregion

		#region Empty desktop icon, Com, NSA
		/// <summary>
		/// Checked: sets the flag and deletes the desktop entry. Unchecked: writes the entry back
		/// with the value "My Device" and then clears the flag.
		/// </summary>
		private void checkBoxemptydesktop_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if(checkBoxemptydesktop.Checked == true)
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\emptydesktop", 0x00000001);
				PAC_Reg.RegDeleteValue("HKEY_LOCAL_MACHINE\\Explorer\\Desktop\\{000214A0-0000-0000-C000-000000000046}");
			}
			else
			{
				SetReg("HKEY_LOCAL_MACHINE\\Explorer\\Desktop\\{000214A0-0000-0000-C000-000000000046}", "My Device", 0x40);
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\emptydesktop", 0x00000000);
			}
		}

		/// <summary>
		/// checkCOM and checkNSA are kept opposite each other, with checkCOM checked meaning
		/// Set8114Name = 1. Assigning the other box's Checked can raise its own handler, which
		/// writes the same value; an assignment that leaves Checked unchanged raises no event, so
		/// the exchange stops.
		/// </summary>
		private void checkCOM_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if(checkCOM.Checked == true)
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 0x00000001);
				checkNSA.Checked = false;
			}
			else
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 0x00000000);
				checkNSA.Checked = true;
			}
		}

		/// <summary>
		/// Mirror of checkCOM: here checked writes 0 and the other box is set to the opposite
		/// state.
		/// </summary>
		private void checkNSA_CheckStateChanged_1(object sender, System.EventArgs e)
		{
			if(checkNSA.Checked == true)
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 0x00000000);
				checkCOM.Checked = false;
			}
			else
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\Set8114Name", 0x00000001);
				checkCOM.Checked = true;
			}
		}
		/// <summary>
		/// Returns the folder of the running executable from GetModuleFileName, or "" if that call
		/// fails. The buffer holds up to 256 characters.
		/// </summary>
		public string getCurrDir()
		{
			string exeFullName = "";
			StringBuilder messageText = new StringBuilder(256);
			if (GetModuleFileName(IntPtr.Zero, messageText, messageText.Capacity) > 0)
			{
				exeFullName = messageText.ToString();
			}
			else
			{
				return "";
			}
			return System.IO.Path.GetDirectoryName(exeFullName);
		}
		#endregion

		#region Configuration and FileServer
		/// <summary>
		/// Starts Configuration.exe from the executable's folder. If getCurrDir returns "", the
		/// path becomes \Configuration.exe at the root.
		/// </summary>
		private void butConfigureTime_Click_1(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(getCurrDir() + "\\Configuration.exe", "");
		}
		#endregion

		#region Autorun
		/// <summary>
		/// Writes the USB and SD autorun flags, then sets Launch100 to the autorun program if
		/// either box is checked, or to an empty string if neither is.
		/// </summary>
		private void AutorunCheckStateChanged()
		{
			//	USBdevice
			if (cbxAutorunUSB.Checked == true)
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice", 0x00000001);
			}
			else
			{
				// An unchecked box is stored as 2, not 0.
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\USBdevice", 0x00000002);
			}
			//	SDCard
			if (cbxAutorunSD.Checked == true)
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard", 0x00000001);
			}
			else
			{
				SetReg("HKEY_LOCAL_MACHINE\\LANNOTRA\\AutoRunCE\\SDCard", 0x00000002);
			}
			//	For checking autorun tel from SD or USB
			if ((cbxAutorunUSB.Checked == true) || (cbxAutorunSD.Checked == true))
			{
				string inst1 = @"\System_Disk\Tools\WinPAC_Utility";
				string inst2 = @"\System_Disk\Tools\ViewPAC_Utility";
				string autorun_exe = @"\autorun_arm.exe";
				string launch = "";
				// WinPAC_Utility is tried first and ViewPAC_Utility second; the first folder that
				// exists decides the path.
				if (Directory.Exists(inst1))
				{
					launch = inst1 + autorun_exe;
				}
				else if (Directory.Exists(inst2))
				{
					launch = inst2 + autorun_exe;
				}
				else
				{
					// If neither folder exists, launch is still "" when it is written below, so
					// Launch100 ends up empty here as well.
					MessageBox.Show("Can't find utility directory");
				}

				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch100", launch, 0x80);
				
			}
			else
			{
				SetReg("HKEY_LOCAL_MACHINE\\init\\Launch100", "", 0x80);
			}
		}

		/// <summary>
		/// Recomputes all autorun values from both check boxes on every click.
		/// </summary>
		private void cbxAutorun_Click(object sender, System.EventArgs e)
		{
			AutorunCheckStateChanged();
		}
		#endregion

		/// <summary>
		/// Starts Share_file_system_setting.exe from the executable's folder, built the same way as
		/// the Configuration launcher.
		/// </summary>
		private void butFileServerSetting_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start(getCurrDir() + "\\Share_file_system_setting.exe", "");
		}

		/// <summary>
		/// Disposes the designer's component container only when called with disposing = true, then
		/// hands off to the base Form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
	}
}
