using System.Diagnostics;

namespace ObriNo.CarryMap
{
	internal sealed class Payload
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte[] data;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool flag;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string label;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte code;

		public string GetName()
		{
			return this.name;
		}

		public void SetName(string value)
		{
			this.name = value;
		}

		public byte[] GetData()
		{
			return this.data;
		}

		public void SetData(byte[] value)
		{
			this.data = value;
		}

		public bool GetFlag()
		{
			return this.flag;
		}

		public void SetFlag(bool value)
		{
			this.flag = value;
		}

		public bool HasCode()
		{
			bool result = this.GetCode() != 0;
			return result;
		}

		public string GetLabel()
		{
			return this.label;
		}

		public void SetLabel(string value)
		{
			this.label = value;
		}

		public byte GetCode()
		{
			return this.code;
		}

		public void SetCode(byte value)
		{
			this.code = value;
		}
	}
}
