// Stand-in for OpenNETCF.Win32's registry: the device's registry kept as a folder tree under the
// folder named by DEVICE_REGISTRY ("registry" in the current directory when unset). A key is a
// folder, a value a file holding its text; names are kept as written.
using System;
using System.IO;

namespace OpenNETCF.Win32
{
	public class Registry
	{
		public static RegistryKey CurrentUser
		{
			get{return new RegistryKey("HKCU");}
		}

		public static RegistryKey LocalMachine
		{
			get{return new RegistryKey("HKLM");}
		}
	}

	public class RegistryKey
	{
		private string path;

		internal RegistryKey(string hive)
		{
			string root = Environment.GetEnvironmentVariable("DEVICE_REGISTRY");
			path = Path.Combine(String.IsNullOrEmpty(root) ? "registry" : root, hive);
		}

		private RegistryKey(RegistryKey parent, string name)
		{
			path = parent.path;
			foreach(string part in name.Split('\\')){
				path = Path.Combine(path, part);
			}
		}

		public RegistryKey CreateSubKey(string name)
		{
			RegistryKey key = new RegistryKey(this, name);
			Directory.CreateDirectory(key.path);
			return key;
		}

		//a missing key opens as null, as on the device
		public RegistryKey OpenSubKey(string name)
		{
			RegistryKey key = new RegistryKey(this, name);
			return Directory.Exists(key.path) ? key : null;
		}

		public string[] GetSubKeyNames()
		{
			string[] names = Directory.GetDirectories(path);
			for(int i = 0; i < names.Length; i++){
				names[i] = Path.GetFileName(names[i]);
			}
			return names;
		}

		public object GetValue(string name)
		{
			return GetValue(name, null);
		}

		public object GetValue(string name, object defaultValue)
		{
			string file = Path.Combine(path, name);
			return File.Exists(file) ? File.ReadAllText(file) : defaultValue;
		}

		public void SetValue(string name, object value)
		{
			File.WriteAllText(Path.Combine(path, name), value.ToString());
		}

		public void Close()
		{
		}
	}
}
