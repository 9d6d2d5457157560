/*
 * Loads and saves a Config with XmlSerializer; its only serialized content is an UpdateFileList of
 * LocalFile entries. LoadConfig and SaveConfig each build a new serializer for the Config type.
 */
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace veldadex.net
{
	[XmlRoot("Config")]
	public class Config
	{
		private UpdateFileList updateFileList = new UpdateFileList(); 
			
		public UpdateFileList UpdateFileList
		{
			get{return updateFileList;}
			set{updateFileList =value;}
		}

		public static Config LoadConfig(string file)
		{
			if(!File.Exists(file))
			{
				// When the file is missing, the caller gets a new Config with an empty update list
				// instead of an error.
				return new Config();
			}
			XmlSerializer serializer = new XmlSerializer(typeof(Config));
			StreamReader reader = new StreamReader(file);
			Config c = serializer.Deserialize(reader) as Config;
			reader.Close();
			
			return c;
		}

		public void SaveConfig(string file)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(Config));
			// StreamWriter overwrites any existing file at this path.
			StreamWriter writer = new StreamWriter(file);
			serializer.Serialize(writer,this);
			writer.Close();
		}
		


	}
	
	/// <summary>
	/// Serializes the list under the element name UpdateFileList, whatever name the property that
	/// holds it has.
	/// </summary>
	[XmlType("UpdateFileList")]
	public class UpdateFileList:List<LocalFile>
	{

	}
}
