using System;
using System.IO;
using GalvaNix.BusinessObjects;
using Newtonsoft.Json;

namespace GalvaNix
{
	/// <summary>
	/// Reads the saved network description from disk.
	/// </summary>
	public static class JsonConnection
	{
		/**
		 * load a .dva file from disk; returns null when it cannot be read
		 */
		public static NornetixNetworkList GalvaNixFromDvaFile(string filepath)
		{
			// Every exception is swallowed, including a missing file, access denied and malformed
			// JSON. Callers only ever see null and must check for it.
			try
			{
				// The using block closes the file even when deserialization throws.
				using (StreamReader file = File.OpenText(filepath))
				{
					var serializer = new JsonSerializer();
					// An empty file makes Deserialize return null rather than throw.
					return (NornetixNetworkList)serializer.Deserialize(file, typeof(NornetixNetworkList));
				}
			}

			catch (Exception)
			{

			}

			return null;
		}
	}
}
