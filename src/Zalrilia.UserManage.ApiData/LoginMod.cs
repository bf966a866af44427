/*
 * Holds the parameters of a login request as plain fields behind get/set properties with no
 * checks. FromIMod first resets every field through Clear and then, when the argument is a
 * LoginMod, copies each value from it; any other object or null leaves the instance in the cleared
 * state. Array properties are copied by reference, so the copy and its source share the same byte
 * arrays and a change to one array's contents shows in both.
 */
namespace Zalrilia.UserManage.ApiData
{
	public class LoginMod
	{
		
		
		
		private ushort usProduct;
		
		private byte[] serversTypeList;
		
		private int serversTypeListNumber;
		
		private int clientType;
		
		private byte chVersion;
		
		private byte[] loginID;
		
		private byte[] password;
		
		private int timeOut;
		
		private ushort usOrganizationID;
		
		private byte[] machineCode;
		
		private byte[] clientIP;
		
		private int packetID;
		
		private int port;
		
		private ushort netType;
		
		public ushort UsProduct
		{
			get
			{
				return this.usProduct;
			}
			set
			{
				this.usProduct = value;
			}
		}
		
		public byte[] PServersTypeList
		{
			get
			{
				return this.serversTypeList;
			}
			set
			{
				this.serversTypeList = value;
			}
		}
		
		public int ServersTypeListNumber
		{
			get
			{
				return this.serversTypeListNumber;
			}
			set
			{
				this.serversTypeListNumber = value;
			}
		}
		
		public int LClientType
		{
			get
			{
				return this.clientType;
			}
			set
			{
				this.clientType = value;
			}
		}
		
		public byte ChVersion
		{
			get
			{
				return this.chVersion;
			}
			set
			{
				this.chVersion = value;
			}
		}
		
		public byte[] StrLoginID
		{
			get
			{
				return this.loginID;
			}
			set
			{
				this.loginID = value;
			}
		}
		
		public byte[] StrPWD
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}
		
		public int LTimeOut
		{
			get
			{
				return this.timeOut;
			}
			set
			{
				this.timeOut = value;
			}
		}
		
		public ushort UsOrganizationID
		{
			get
			{
				return this.usOrganizationID;
			}
			set
			{
				this.usOrganizationID = value;
			}
		}
		
		public byte[] StrMachineCode
		{
			get
			{
				return this.machineCode;
			}
			set
			{
				this.machineCode = value;
			}
		}
		
		public byte[] StrClientIP
		{
			get
			{
				return this.clientIP;
			}
			set
			{
				this.clientIP = value;
			}
		}
		
		public int UlPacketID
		{
			get
			{
				return this.packetID;
			}
			set
			{
				this.packetID = value;
			}
		}
		
		public int UPort
		{
			get
			{
				return this.port;
			}
			set
			{
				this.port = value;
			}
		}
		
		public ushort UNetType
		{
			get
			{
				return this.netType;
			}
			set
			{
				this.netType = value;
			}
		}
		
		
		/// <summary>
		/// Resets to marker values rather than type defaults: each int becomes int.MinValue, bytes
		/// and ushorts become 0, and byte arrays become null, except the server type list, which
		/// becomes a one-element array holding 0.
		/// </summary>
		private void Clear()
		{
			this.ChVersion = 0;
			this.LClientType = int.MinValue;
			this.LTimeOut = int.MinValue;
			this.PServersTypeList = new byte[1];
			this.ServersTypeListNumber = int.MinValue;
			this.StrClientIP = null;
			this.StrLoginID = null;
			this.StrMachineCode = null;
			this.StrPWD = null;
			this.UlPacketID = int.MinValue;
			this.UsOrganizationID = 0;
			this.UsProduct = 0;
			this.UPort = int.MinValue;
			this.UNetType = 0;
		}
		
		/// <summary>
		/// Calling this with the instance itself yields the cleared state, since Clear runs before
		/// the source properties are read.
		/// </summary>
		public void FromIMod(object objMod)
		{
			this.Clear();
			// The as cast turns a wrong type into a silent no-op instead of an exception.
			LoginMod loginMod = objMod as LoginMod;
			if (loginMod != null)
			{
				this.UPort = loginMod.UPort;
				this.ChVersion = loginMod.ChVersion;
				this.LClientType = loginMod.LClientType;
				this.LTimeOut = loginMod.LTimeOut;
				this.PServersTypeList = loginMod.PServersTypeList;
				this.ServersTypeListNumber = loginMod.ServersTypeListNumber;
				this.StrClientIP = loginMod.StrClientIP;
				this.StrLoginID = loginMod.StrLoginID;
				this.StrMachineCode = loginMod.StrMachineCode;
				this.StrPWD = loginMod.StrPWD;
				this.UlPacketID = loginMod.UlPacketID;
				this.UsOrganizationID = loginMod.UsOrganizationID;
				this.UsProduct = loginMod.UsProduct;
				this.UNetType = loginMod.UNetType;
			}
		}
	}
}
