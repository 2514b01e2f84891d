/*
 * Holds one account's code, parent code, balance, mobile, authorization status, flags and full
 * name as plain fields set by the constructor. Get_Sub_Users_From_bytes creates one per sub-user
 * record, and Originators and Sub_Users stay null until assigned.
 */
using System.Windows.Forms;


namespace win_app
{
	internal class User
	{
		internal User(int u_code, int u_parent_code, float u_balance, long u_mobile, 
			byte u_authorization_status, bool u_blocked_by_parent , bool can_own_db , string u_full_name)
		{
			this.Code = u_code;
			this.Parent_Code = u_parent_code;
			this.Balance = u_balance;
			this.Mobile = u_mobile;
			this.Authorization_Status = u_authorization_status;
			this.Blocked_By_Parent = u_blocked_by_parent;
			this.Can_Own_Db = can_own_db;
			this.Full_Name = u_full_name;
		}

		internal int Code;
		internal int Parent_Code;
		internal float Balance;
		internal long Mobile;
		internal byte Authorization_Status;
		internal bool Blocked_By_Parent;
		internal bool Can_Own_Db;
		internal string Full_Name;
		internal HDS_General.ORIGINATORSDataTable Originators = null;
		internal System.Collections.SortedList Sub_Users = null;
	}
}
