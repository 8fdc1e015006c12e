/*
 * Shows notices read from an XML list in an asset bundle. The middle notice is shown large, with a
 * clickable area, and three thumbnails sit beside it. Initialize parses every notice into
 * map_notice_data_ and then draws them. The arrow buttons rotate that list and redraw it. The
 * description button opens the current notice's link, either as an in-game shop jump or as an
 * external URL.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using System.Xml;

public class Notice_GUI : MonoBehaviour {

	/// <summary>
	/// One notice: the image asset name, the clickable area in image pixels measured from the
	/// top-left corner, and the link it opens.
	/// </summary>
	public struct Notice_Data {
		public string img_src_;
		public Rect button_rect_;
		public string button_link_;
	};

	public List<Notice_Data> map_notice_data_ = new List<Notice_Data>();

	public UITexture obj_notice_main_;
	public UITexture[] objs_notices_sub_;
	public GameObject obj_button_in_desc_;
	public Transform obj_button_close_;

	public string link_;
	
	bool 				is_loading_end_;
	private float 		screen_ratio_;
	private float		screen_width_;
	private float 		screen_height_;

	private int index_;

	/// <summary>
	/// Converts the screen size into UI units. For example, activeHeight 640 on a 1280-pixel-high
	/// screen gives a ratio of 0.5, so a 720-pixel width becomes 360.
	/// </summary>
	void Start () {
		screen_ratio_ = (float)GameObject.Find("UI Root").GetComponent<UIRoot>().activeHeight / Screen.height;
		screen_width_ = Mathf.Ceil(Screen.width * screen_ratio_);
		screen_height_ = Mathf.Ceil(Screen.height * screen_ratio_);
	}

	/// <summary>
	/// Empties the list and hides the panel. Initialize appends to whatever the list already holds.
	/// </summary>
	public void Reset() {
		map_notice_data_.Clear();
		gameObject.SetActive(false);
	}

	public void Initialize () {
		gameObject.SetActive(true);
		TextAsset text = BingoManager.notice_asset_bundle_.Load("notices", typeof(TextAsset)) as TextAsset;
		MemoryStream stream = new MemoryStream(text.bytes);
		XmlReader xmlReader = XmlReader.Create(stream);
		XmlDocument xmlDoc = new XmlDocument();
		xmlDoc.Load(xmlReader);
		// Takes the document's first child as the notice list, and each of its child nodes as one
		// notice.
		XmlNode noticesNode = xmlDoc.FirstChild;
		
		foreach( XmlNode node in noticesNode.ChildNodes ) {
			Notice_Data data;
			data = new Notice_Data();
			
			// Every notice node needs image_src, link, x, y, width and height attributes. The four
			// numbers go through uint.Parse, so a negative or non-numeric value throws.
			data.img_src_ = node.Attributes["image_src"].Value;
			data.button_link_ = node.Attributes["link"].Value;
			data.button_rect_ = new Rect( uint.Parse(node.Attributes["x"].Value), uint.Parse(node.Attributes["y"].Value), uint.Parse(node.Attributes["width"].Value), uint.Parse(node.Attributes["height"].Value) );
			
			map_notice_data_.Add(data);
		}

		// A file with no notices destroys the whole panel instead of drawing it.
		if( map_notice_data_.Count <= 0 ) {
			Destroy(this.gameObject);
			return;
		}

		Refresh();
	}

	/// <summary>
	/// Shows entries 0, 1 and 2, counted round the list when it holds fewer. The middle entry is the
	/// one shown large.
	/// </summary>
	private void Refresh() {
		SetMainImage( map_notice_data_[1 % map_notice_data_.Count] );
		SetSubImage( 0, map_notice_data_[0] );
		SetSubImage( 1, map_notice_data_[1 % map_notice_data_.Count] );
		SetSubImage( 2, map_notice_data_[2 % map_notice_data_.Count] );
	}

	private void SetSubImage(int _index, Notice_Data _data) {
		this.objs_notices_sub_[_index].mainTexture = BingoManager.notice_asset_bundle_.Load( _data.img_src_ ) as Texture;
	}

	private void SetMainImage(Notice_Data _data) {
		this.obj_notice_main_.mainTexture = BingoManager.notice_asset_bundle_.Load( _data.img_src_ ) as Texture;
		// The collider takes the button size. The position turns top-left pixel coordinates into
		// centre-origin coordinates. For example, a 600x400 image with a rect at x=100, y=50,
		// 200x80 gives (-300+100+100, 200-50-40) = (-100, 110).
		this.obj_button_in_desc_.GetComponent<BoxCollider>().size = new Vector3( _data.button_rect_.width, _data.button_rect_.height, 0f );
		this.obj_button_in_desc_.transform.localPosition = new Vector2( -(obj_notice_main_.mainTexture.width/2) + _data.button_rect_.x + (_data.button_rect_.width/2), (obj_notice_main_.mainTexture.height/2) - _data.button_rect_.y - (_data.button_rect_.height/2) );
		this.link_ = _data.button_link_;
	}

	private void OnClickDescButton(GameObject _button) {
		if( !link_.Equals( string.Empty ) ) {
			if( link_.Equals( "ingame://itemshop" ) ) {
				Destroy(this.gameObject);
				GameObject.Find("LobbyController").GetComponent<LobbyController>().OnOpenItemShop_Coins();
			} else
				Application.OpenURL( link_ );
		}
	}

	/// <summary>
	/// Rotates the list by one, so a different notice moves into the middle slot. "left" moves the
	/// last entry to the front. Any other button moves the first entry to the end.
	/// </summary>
	private void OnClickNextButton(GameObject _button_arrow) {
		if( _button_arrow.name == "left" ) {
			// With the list A,B,C, "left" gives C,A,B and any other button gives B,C,A. Refresh
			// then shows the new middle entry large.
			Notice_Data temp = map_notice_data_[map_notice_data_.Count - 1];
			map_notice_data_.Remove( map_notice_data_[map_notice_data_.Count - 1] );
			map_notice_data_.Insert( 0, temp );
		} else {
			Notice_Data temp = map_notice_data_[0];
			map_notice_data_.Remove( map_notice_data_[0] );
			map_notice_data_.Insert( map_notice_data_.Count, temp );
		}
		Refresh();
	}

	private void OnClose() {
		SoundManager.Instance.Play( "ui_button_a", 0.3f );
		Destroy(this.gameObject);
	}

}
