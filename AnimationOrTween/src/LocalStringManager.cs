/*
 * Loads English localized strings from an XML resource into a dictionary and serves them by id
 * through a lazily created shared instance. Initialize must run before either GetLocalString
 * overload, because the dictionary is created only there. Lookups strip font-color markup, and the
 * list overload also fills placeholders.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public class LocalStringManager  
{
    private Dictionary<string, string> map_string_;

    public LocalStringManager() {
    }

	private static LocalStringManager _instance = null;
    public static LocalStringManager Instance {
        get {
            if(_instance == null){
                _instance = new LocalStringManager();
            }
            return _instance;
        }
    }

    public void Initialize () 
	{
        TextAsset text_asset = Resources.Load("xml/localize/text_set_" + "en", typeof(TextAsset)) as TextAsset;
		MemoryStream ms = new MemoryStream(text_asset.bytes);
        XmlReader reader = XmlReader.Create(ms);
        XmlDocument xml = new XmlDocument();
        xml.Load(reader);
        
        map_string_ = new Dictionary<string, string>();
        
        foreach (XmlNode node in xml.FirstChild.ChildNodes) 
		{
            // Each child of the document's first node needs id and content attributes, and Add
            // throws on a duplicate id.
            map_string_.Add(node.Attributes["id"].Value, node.Attributes["content"].Value.Replace("\\n", "\n"));
        }
    }

    private string SetFontColor(string getString)
    {
        string result = getString;

        // Turns "[font color='#ff0000'>Hi[/font]" into "[ff0000]Hi". Once the tag is found, every
        // "'>" in the string becomes "]".
        if (result.Contains("[font color='"))
        {
            result = result.Replace("[font color='#", "[");
            result = result.Replace("'>", "]");
            result = result.Replace("[/font]", string.Empty);
        }

        return result;
    }

    public string GetLocalString(string _key)
    {
        if (map_string_.ContainsKey(_key))
        {
            // 폰트 컬러가 자기가 지정했던 것과 다른 곳에서 나오는 문제때문에 삭제
			string getData = SetFontColor(map_string_[_key]);

            return getData;
        }

        // An unknown key returns an empty string instead of throwing.
        return string.Empty;
    }

    public string GetLocalString(string _key, List<string> _replaceStringList)
    {
        if (map_string_.ContainsKey(_key))
        {
            string getString = map_string_[_key];
            // 폰트 컬러가 자기가 지정했던 것과 다른 곳에서 나오는 문제때문에 삭제
            string result = SetFontColor(getString);            

            // Each value fills the next [:replace], in order.
            foreach (var v in _replaceStringList)
            {
                // Each search starts from the beginning of the string. Values beyond the
                // placeholder count are ignored, and unfilled placeholders stay in the text.
                int at = result.IndexOf("[:replace]");
                if (at >= 0) result = result.Remove(at, "[:replace]".Length).Insert(at, v);
            }

            return result;
        }   

        return string.Empty;
    }
}
