/*
 * Keeps the game's progress and customization on a MonoBehaviour and stores it in btsM2.dat under
 * the persistent data path using BinaryFormatter. Save copies every field into a Data object and
 * serializes it. Load reads that object back and copies each field onto this component. DeleteFile
 * removes the file. Data mirrors the fields of SerializeData, so a new field only persists if it
 * is added to both classes and to both copy lists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SerializeData : MonoBehaviour
{
	//bool
	public bool intro;
	//int
	public int convoNumber;
	//string
	public string playerName;
	public string bias;
	public string biasWrecker;
	public string homeWallpaper;
	public string messageScreenWallpaper;
	public string ringtone;
	//Dictionary
	public Dictionary<string, DateTime> conversations = new Dictionary<string, DateTime>();
	//should ensure there are no repeat conversations after restart
	public List<string> usedConvos = new List<string>();
    //add hearts
    public int hearts;
    public bool adsDisabled;
    //Lists
    public List<string> convoOrder = new List<string>();
	public List<string> phoneOrder = new List<string>();
	public Dictionary<string, string> savedNames = new Dictionary<string, string>();
	public List<string> membersTexted = new List<string>();
	public List<string> membersCalled = new List<string>();
	public void DeleteFile()
    {
        File.Delete(Application.persistentDataPath + "/btsM2.dat");
    }
    //save all data to file
    public void Save()
	{
		BinaryFormatter bf = new BinaryFormatter();
		// File.Create overwrites any existing save, so each call replaces the whole file rather
		// than adding to it.
		FileStream file = File.Create(Application.persistentDataPath + "/btsM2.dat");
		Data data = new Data();

        data.intro = intro;
		// Collections are assigned by reference, so Data shares these same lists and dictionaries
		// until they are serialized into separate bytes.
		data.conversations = conversations;
		data.usedConvos = usedConvos;
		data.savedNames = savedNames;
		data.convoOrder = convoOrder;
		data.phoneOrder = phoneOrder;
		data.convoNumber = convoNumber;
		data.membersTexted = membersTexted;
		data.membersCalled = membersCalled;
        //customization
        data.playerName = playerName;
		data.bias = bias;
		data.biasWrecker = biasWrecker;
		data.homeWallpaper = homeWallpaper;
		data.messageScreenWallpaper = messageScreenWallpaper;
		data.ringtone = ringtone;
		data.hearts = hearts;
        data.adsDisabled = adsDisabled;

		bf.Serialize(file, data);
		file.Close();

	}

	public void Load()
	{
		// With no save file, Load returns without changes, so every field keeps its initializer or
		// inspector value.
		if (File.Exists(Application.persistentDataPath + "/btsM2.dat"))
		{
			BinaryFormatter bf = new BinaryFormatter();
			FileStream file = File.Open(Application.persistentDataPath + "/btsM2.dat", FileMode.Open);
			Data data;
			try
			{
				data = (Data)bf.Deserialize(file);
			}
			catch (SerializationException)
			{
				// An unreadable save counts as none, so setup runs again.
				return;
			}
			finally
			{
				file.Close();
			}

            // Fields are assigned only after a successful read, so a corrupt file leaves this
            // component unchanged.
            intro = data.intro;
			// This replaces the component's collections with the deserialized ones, so other code
			// still holding the old lists will not see the loaded data.
			conversations = data.conversations;
			usedConvos = data.usedConvos;
			savedNames = data.savedNames;
			convoOrder = data.convoOrder;
			phoneOrder = data.phoneOrder;
			convoNumber = data.convoNumber;
			membersCalled = data.membersCalled;
			membersTexted = data.membersTexted;
            //customization
            playerName = data.playerName;
			bias = data.bias;
			biasWrecker = data.biasWrecker;
			homeWallpaper = data.homeWallpaper;
			messageScreenWallpaper = data.messageScreenWallpaper;
			ringtone = data.ringtone;
			hearts = data.hearts;
            adsDisabled = data.adsDisabled;
        }
	}

}

/// <summary>
/// BinaryFormatter needs this attribute and throws SerializationException when asked to write a
/// type without it.
/// </summary>
[Serializable]
public class Data
{
    //bool
    public bool intro;
	//int
	public int convoNumber;
	//string
	public string playerName;
	public string bias;
	public string biasWrecker;
	public string homeWallpaper;
	public string messageScreenWallpaper;
	public string ringtone;
	//Dictionary
	public Dictionary<string, DateTime> conversations = new Dictionary<string, DateTime>();
	//should ensure there are no repeat conversations after restart
	public List<string> usedConvos = new List<string>();
	//add hearts
	public int hearts;
	public bool adsDisabled;
	//Lists
	public List<string> convoOrder = new List<string>();
	public List<string> phoneOrder = new List<string>();
	public Dictionary<string, string> savedNames = new Dictionary<string, string>();
	public List<string> membersTexted = new List<string>();
	public List<string> membersCalled = new List<string>();
}
