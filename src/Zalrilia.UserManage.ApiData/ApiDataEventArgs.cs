/*
 * Carries one API message's header values as strings in a StringDictionary, with the payload kept
 * separately in Content. Each typed property parses on read and formats on write through
 * GetItemValue and SetItemValue, so the dictionary is the only store for header values and ItemDic
 * exposes the same data raw. The dictionary is created on the first write, so an instance from the
 * parameterless constructor has a null ItemDic. StringDictionary treats keys case-insensitively,
 * so "timeOut" and "TIMEOUT" name one entry.
 */
using System;
using System.Collections.Specialized;

namespace Zalrilia.UserManage.ApiData
{
	public class ApiDataEventArgs : EventArgs
	{
		
		
		private object _Content;
		
		
		private StringDictionary _ItemDic;
		
		public int FunCode
		{
			get
			{
				// A missing or non-numeric value reads as 0, not -1, because int.TryParse
				// overwrites result with 0 when parsing fails; the same holds for every other
				// TryParse-based getter here.
				int result = -1;
				int.TryParse(this.GetItemValue("FuncCode"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("FuncCode", value.ToString());
			}
		}
		
		public int Len
		{
			get
			{
				int result = -1;
				int.TryParse(this.GetItemValue("Len"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("Len", value.ToString());
			}
		}
		
		public int ReturnCode
		{
			get
			{
				int result = -1;
				int.TryParse(this.GetItemValue("RetCode"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("RetCode", value.ToString());
			}
		}
		
		public int TimeOut
		{
			get
			{
				int result = -1;
				int.TryParse(this.GetItemValue("timeOut"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("timeOut", value.ToString());
			}
		}
		
		public ushort UsOrganizationID
		{
			get
			{
				ushort result = 0;
				ushort.TryParse(this.GetItemValue("usOrganizationID"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("usOrganizationID", value.ToString());
			}
		}
		
		/// <summary>
		/// Reads and writes the "chVersion" key, kept apart from the "IP" key used by the IP property.
		/// </summary>
		public byte ChVersion
		{
			get
			{
				byte result = 0;
				byte.TryParse(this.GetItemValue("chVersion"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("chVersion", value.ToString());
			}
		}
		
		public string IP
		{
			get
			{
				return this.GetItemValue("IP");
			}
			set
			{
				this.SetItemValue("IP", value.ToString());
			}
		}
		
		public int PORT
		{
			get
			{
				int result = -1;
				int.TryParse(this.GetItemValue("PORT"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("PORT", value.ToString());
			}
		}
		
		public byte MainType
		{
			get
			{
				// Unlike the TryParse getters, Convert.ToByte throws on a non-numeric value or one
				// above 255, such as "300"; only an absent or empty entry reads as 0.
				return (string.IsNullOrEmpty(this.GetItemValue("MainType"))) ? (byte)0 : Convert.ToByte(this.GetItemValue("MainType"));
			}
			set
			{
				this.SetItemValue("MainType", value.ToString());
			}
		}
		
		public byte MinType
		{
			get
			{
				return (string.IsNullOrEmpty(this.GetItemValue("MinType"))) ? (byte)0 : Convert.ToByte(this.GetItemValue("MinType"));
			}
			set
			{
				this.SetItemValue("MinType", value.ToString());
			}
		}
		
		public int EncryptType
		{
			get
			{
				int result = 0;
				int.TryParse(this.GetItemValue("EncryptType"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("EncryptType", value.ToString());
			}
		}
		
		public int SerialNumber
		{
			get
			{
				int result = -1;
				int.TryParse(this.GetItemValue("SerialNumber"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("SerialNumber", value.ToString());
			}
		}
		
		public int UID
		{
			get
			{
				int result = -1;
				int.TryParse(this.GetItemValue("UID"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("UID", value.ToString());
			}
		}
		
		public byte ServerType
		{
			get
			{
				byte result = 0;
				byte.TryParse(this.GetItemValue("ServerType"), out result);
				return result;
			}
			set
			{
				this.SetItemValue("ServerType", value.ToString());
			}
		}
		
		public object Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				this._Content = value;
				// Only a byte array updates Len, e.g. a 128-byte array stores "128" under "Len";
				// any other object, including null, leaves Len as it was.
				Byte[] array = value as Byte[];
				if (array != null)	{
					this.Len = array.Length;
				}
			}
		}
		
		public StringDictionary ItemDic
		{
			get
			{
				return this._ItemDic;
			}
		}
		
		public ApiDataEventArgs()
		{
		}
		
		public ApiDataEventArgs(int serialnumber)
		{
			// Even this constructor allocates the dictionary, through the SetItemValue call behind
			// SerialNumber.
			this.SerialNumber = serialnumber;
		}
		
		public ApiDataEventArgs(int serialnumber, byte MainType)
		{
			this.SerialNumber = serialnumber;
			this.MainType = MainType;
		}
		
		public string GetItemValue(string key)
		{
			// Returns an empty string without throwing when the key is null or empty, nothing was
			// ever stored, or the key is absent.
			if (!string.IsNullOrEmpty(key) && this._ItemDic != null && this._ItemDic.Count > 0 && this._ItemDic.ContainsKey(key))
			{
				return this._ItemDic[key];
			}
			return "";
		}
		
		public void SetItemValue(string key, string value)
		{
			// A null or empty key is ignored without error. The ContainsKey check is needed
			// because StringDictionary.Add throws on a key already present.
			if (!string.IsNullOrEmpty(key))
			{
				if (this._ItemDic == null)
					this._ItemDic = new StringDictionary();
				if (this._ItemDic.ContainsKey(key))
					this._ItemDic[key] = value;
				else
					this._ItemDic.Add(key, value);
			}
		}
	}
}
