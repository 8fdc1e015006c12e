/*
 * Plays background music and sound effects through one shared SoundManager component that the
 * Instance property finds or creates on demand. Start reads four on/off toggles from PlayerPrefs.
 * It then builds eight pooled effect sources and a separate looping music source, so every play
 * method depends on Start having already run. Clips come from BingoManager.asset_bundle_ or
 * Resources and are cached in two dictionaries. The Load methods fill these dictionaries and
 * UnloadIngameSounds empties them. Music changes fade the current track out and the new one in
 * through coroutines, while effects take the first idle pooled source or are dropped when none is
 * free.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SoundManager : MonoBehaviour {
	/// <summary>
	/// Cached singleton reference; filled lazily by Instance and reused afterwards.
	/// </summary>
	private static SoundManager _instance;
	
	public AudioListener obj_listener_;
	public GameObject sound_pool_;
	GameObject background_music_;

	// 효과음
	public bool setting_vibrate_on_;
	public bool setting_bgm_on_;
    public bool setting_effect_on_;
	public bool setting_number_sound_on_;
    public Dictionary<uint, AudioClip> sound_number_ = new Dictionary<uint, AudioClip>();
    public Dictionary<string, AudioClip> sound_ingame_ = new Dictionary<string, AudioClip>();

	public string country_code_ = "_kr";	

	/// <summary>
	/// First looks for a scene object named exactly "SoundManager". If that has no component or
	/// does not exist, it creates one with its own AudioListener. Awake runs during AddComponent,
	/// but Start (which builds the pool and music source) only runs later, so the play methods
	/// cannot be used in the same frame the instance is created.
	/// </summary>
	public static SoundManager Instance {
		get {
			if (_instance == null) {
                GameObject found = GameObject.Find("SoundManager");
                if (found != null)
                    _instance = found.GetComponent<SoundManager>();
                if (_instance == null)
                {
                    _instance = new GameObject("SoundManager").AddComponent<SoundManager>();
                    _instance.obj_listener_ = _instance.gameObject.AddComponent<AudioListener>();
                }
			}
			return _instance;
		}
	}
	
	void Awake() {				
		// Keeps this object and its child pool and music sources alive across
		// Application.LoadLevel scene changes, so cached clips and the playing track survive.
		DontDestroyOnLoad(this);		
	}

	void Start() {
		// Each toggle is stored as a string. A missing key defaults to "on", and any other stored
		// value means off. Keys are read exactly as spelled here, so code that saves these
		// settings must use the same spellings.
		setting_vibrate_on_ = PlayerPrefs.GetString("setting_vibrate_on", "on") == "on" ? true:false;
		setting_bgm_on_ = PlayerPrefs.GetString("settings_bgm_on", "on") == "on" ? true:false;
		setting_effect_on_ = PlayerPrefs.GetString("settings_effect_on", "on") == "on" ? true:false;
		setting_number_sound_on_ = PlayerPrefs.GetString("settings_number_sound_on", "on") == "on" ? true:false;

        sound_pool_ = new GameObject("sound_pool");
        sound_pool_.transform.parent = transform;

        // Eight sources cap how many effects and number calls can sound at once; when all eight
        // are busy, GetIdleAudio returns null and the new sound is silently skipped.
        for (int i = 0; i < 8; ++i)
        {
            GameObject obj = new GameObject("pool_" + i);
            obj.AddComponent<AudioSource>();
            obj.transform.parent = sound_pool_.transform;
        }

        // Music gets its own source outside the pool so effects can never take it over, and the
        // fade coroutines can address it directly.
        background_music_ = new GameObject("bgm");
        background_music_.AddComponent<AudioSource>();
        background_music_.transform.parent = transform;
    }

    /// <summary>
    /// Does nothing when music is switched off, leaving any current track as it is. If a track is
    /// already playing, the switch is handed to the fade coroutine, which keeps the source's
    /// existing loop flag. Otherwise the clip is loaded from the asset bundle and started
    /// immediately, looping, at volume 0.08.
    /// </summary>
    public void PlayBackground(string _bgm_name) {
        if (!setting_bgm_on_) return;

        AudioSource src = background_music_.GetComponent<AudioSource>();
        if (src.isPlaying)
        {
            StartCoroutine(ChangeBackGroundMusic(_bgm_name));

            return;
        }
        else
        {
			src.clip = BingoManager.asset_bundle_.Load(_bgm_name, typeof(AudioClip)) as AudioClip;
            src.loop = true;
            src.volume = 0.08f;
            src.Play();
        }
    }

	/// <summary>
	/// Same flow as PlayBackground, but loads from Resources. The volume argument applies only when
	/// nothing is playing; the fade path always ends at the coroutine's fixed 0.08 level.
	/// </summary>
	public void PlayBackgroundInResouces(string _bgm_name, float volume = 0.08f) {
		if (!setting_bgm_on_) return;
		
		AudioSource src = background_music_.GetComponent<AudioSource>();
		if (src.isPlaying)
		{
			StartCoroutine(ChangeBackGroundMusicInResource(_bgm_name));
			
			return;
		}
		else
		{
			src.clip = Resources.Load(_bgm_name, typeof(AudioClip)) as AudioClip;
			src.loop = true;
			src.volume = volume;
			src.Play();
		}
	}

	/// <summary>
	/// Fades out in 0.02 steps starting from the current volume, stops, swaps in the bundle clip,
	/// then fades in from 0 in 0.02 steps to about 0.08. For example, from 0.08 it takes roughly
	/// four or five steps each way. Each WaitForSeconds(0.01f) lasts at least one frame, so the
	/// real fade length depends on frame rate. It does not check setting_bgm_on_, so callers that
	/// start it directly play music even when that toggle is off.
	/// </summary>
	public IEnumerator ChangeBackGroundMusic(string _bgm_name) {
		AudioSource audio_source = background_music_.GetComponent<AudioSource>();
		for (float i = audio_source.volume; i >= 0; ) {
			audio_source.volume = i;
			yield return new WaitForSeconds(0.01f);
			i -= 0.02f;
		}
		// Stop comes after the volume reaches about zero, so the old clip is cut off silently
		// rather than mid-volume.
		audio_source.Stop();

		audio_source.clip = BingoManager.asset_bundle_.Load(_bgm_name, typeof(AudioClip)) as AudioClip;
		audio_source.Play();

		for (float i = 0; i <= 0.08f; ) {
			audio_source.volume = i;
			yield return new WaitForSeconds(0.01f);
			i += 0.02f;
		}
	}
	
	/// <summary>
	/// Identical fade-out, swap and fade-in sequence, but the new clip is loaded from Resources
	/// instead of the asset bundle.
	/// </summary>
	public IEnumerator ChangeBackGroundMusicInResource(string _bgm_name) {
		AudioSource audio_source = background_music_.GetComponent<AudioSource>();
		for (float i = audio_source.volume; i >= 0; ) {
			audio_source.volume = i;
			yield return new WaitForSeconds(0.01f);
			i -= 0.02f;
		}
		audio_source.Stop();
		
		audio_source.clip = Resources.Load(_bgm_name, typeof(AudioClip)) as AudioClip;
		audio_source.Play();
		
		for (float i = 0; i <= 0.08f; ) {
			audio_source.volume = i;
			yield return new WaitForSeconds(0.01f);
			i += 0.02f;
		}
	}
	
	/// <summary>
	/// Vibrates the handheld device only when the vibrate toggle is on.
	/// </summary>
	public void Vibrate() {
		if (setting_vibrate_on_)
            Handheld.Vibrate();
	}

	public void ChangeScene() {
	}


	/// <summary>
	/// The check on "ui_button_a" makes repeat calls harmless, because both entries are always
	/// added together. Without it, Dictionary.Add would throw on the duplicate key.
	/// </summary>
	public void LoadUIEffect() {
		if (sound_ingame_.ContainsKey("ui_button_a")) return;
        sound_ingame_.Add("ui_button_a", BingoManager.asset_bundle_.Load("ui_button_a", typeof(AudioClip)) as AudioClip);
        sound_ingame_.Add("ui_lobby_map_move", BingoManager.asset_bundle_.Load("ui_lobby_map_move", typeof(AudioClip)) as AudioClip);
    }

	public void LoadCommonEffects() {
	}

    /// <summary>
    /// Loads clips for numbers 1 to 75 in five blocks of fifteen, each block with its own letter
    /// prefix, so 16 loads "I16" and 75 loads "O75". It then loads named clips; voice entries are
    /// keyed with a "voice_" prefix the asset name lacks, so "voice_bingo" loads asset "bingo". The
    /// check on number 1 guards only the number table. Play's repeat guard compares against the
    /// clip's own name, not these keys, so it only catches entries whose key matches the loaded
    /// clip name.
    /// </summary>
    public void LoadIngameSounds()
    {
		if (sound_number_.ContainsKey(1)) return;
		for (uint i=1; i<=15; ++i) 
			sound_number_.Add(i, BingoManager.asset_bundle_.Load("B" + i, typeof(AudioClip)) as AudioClip);
		for (uint i=16; i<=30; ++i) 
			sound_number_.Add(i, BingoManager.asset_bundle_.Load("I" + i, typeof(AudioClip)) as AudioClip);
		for (uint i=31; i<=45; ++i) 
			sound_number_.Add(i, BingoManager.asset_bundle_.Load("N" + i, typeof(AudioClip)) as AudioClip);
		for (uint i=46; i<=60; ++i) 
			sound_number_.Add(i, BingoManager.asset_bundle_.Load("G" + i, typeof(AudioClip)) as AudioClip);
		for (uint i=61; i<=75; ++i) 
			sound_number_.Add(i, BingoManager.asset_bundle_.Load("O" + i, typeof(AudioClip)) as AudioClip);

		sound_ingame_.Add("voice_auto_daub", BingoManager.asset_bundle_.Load("auto_daub", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_bingo", BingoManager.asset_bundle_.Load("bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_blackout_bingo", BingoManager.asset_bundle_.Load("blackout_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_bravo", BingoManager.asset_bundle_.Load("bravo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_coin2", BingoManager.asset_bundle_.Load("coin2", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_cool", BingoManager.asset_bundle_.Load("cool", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_extra_bingo", BingoManager.asset_bundle_.Load("extra_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_extraball", BingoManager.asset_bundle_.Load("extraball", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_fantastic", BingoManager.asset_bundle_.Load("fantastic", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_first_bingo", BingoManager.asset_bundle_.Load("first_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_fixball", BingoManager.asset_bundle_.Load("fixball", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_fixball_bomb", BingoManager.asset_bundle_.Load("fixball_bomb", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_gee", BingoManager.asset_bundle_.Load("gee", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_go", BingoManager.asset_bundle_.Load("go", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_highlight", BingoManager.asset_bundle_.Load("highlight", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_instant_bingo", BingoManager.asset_bundle_.Load("instant_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_instant_blackout", BingoManager.asset_bundle_.Load("instant_blackout", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_line_bingo", BingoManager.asset_bundle_.Load("line_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_oops", BingoManager.asset_bundle_.Load("oops", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_oops2", BingoManager.asset_bundle_.Load("oops2", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_oops3", BingoManager.asset_bundle_.Load("oops3", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_plusbomb", BingoManager.asset_bundle_.Load("plusbomb", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_randomball", BingoManager.asset_bundle_.Load("randomball", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_randomball2", BingoManager.asset_bundle_.Load("randomball2", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_randompackage", BingoManager.asset_bundle_.Load("randompackage", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_ready", BingoManager.asset_bundle_.Load("ready", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_round_over", BingoManager.asset_bundle_.Load("round_over", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_second_bingo", BingoManager.asset_bundle_.Load("second_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_third_bingo", BingoManager.asset_bundle_.Load("third_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_timewarp", BingoManager.asset_bundle_.Load("timewarp", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_two_line_bingo", BingoManager.asset_bundle_.Load("two_line_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_xbomb", BingoManager.asset_bundle_.Load("xbomb", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("voice_xp2", BingoManager.asset_bundle_.Load("xp2", typeof(AudioClip)) as AudioClip);

		// new sounds

		sound_ingame_.Add("result_bingo", BingoManager.asset_bundle_.Load("result_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("result_bad_bingo", BingoManager.asset_bundle_.Load("result_bad_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("on_summary", BingoManager.asset_bundle_.Load("on_summary", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("insert_ball", BingoManager.asset_bundle_.Load("insert_ball", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("select_bingo_card_count", BingoManager.asset_bundle_.Load("select_bingo_card_count", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("daub_instant", BingoManager.asset_bundle_.Load("daub_instant", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("daub_bomb", BingoManager.asset_bundle_.Load("daub_bomb", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("daub_bone", BingoManager.asset_bundle_.Load("daub_bone", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("daub_coin", BingoManager.asset_bundle_.Load("daub_coin", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("daub_xp", BingoManager.asset_bundle_.Load("daub_xp", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("daub_normal", BingoManager.asset_bundle_.Load("daub_normal", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("insert_coin", BingoManager.asset_bundle_.Load("insert_coin", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("insert_xp", BingoManager.asset_bundle_.Load("insert_xp", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("insert_instant", BingoManager.asset_bundle_.Load("insert_instant", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("insert_bomb", BingoManager.asset_bundle_.Load("insert_bomb", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("insert_randomball", BingoManager.asset_bundle_.Load("insert_randomball", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("alert_left_bingo", BingoManager.asset_bundle_.Load("alert_left_bingo", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("result_big_win", BingoManager.asset_bundle_.Load("result_big_win", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("complete_loading", BingoManager.asset_bundle_.Load("complete_loading", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("full_gauge", BingoManager.asset_bundle_.Load("full_gauge", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("get_badge", BingoManager.asset_bundle_.Load("get_badge", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("open_level_up", BingoManager.asset_bundle_.Load("open_level_up", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("open_notice", BingoManager.asset_bundle_.Load("open_notice", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("scroll_card", BingoManager.asset_bundle_.Load("scroll_card", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("send_ticket", BingoManager.asset_bundle_.Load("send_ticket", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("start_item_autodaub", BingoManager.asset_bundle_.Load("start_item_autodaub", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("start_item_highlight", BingoManager.asset_bundle_.Load("start_item_highlight", typeof(AudioClip)) as AudioClip);
		sound_ingame_.Add("up_gauge", BingoManager.asset_bundle_.Load("up_gauge", typeof(AudioClip)) as AudioClip);

    }

    /// <summary>
    /// Drops every cached clip, including the two added by LoadUIEffect. LoadUIEffect must
    /// therefore be called again before UI effects can play. Clearing also lets the load methods
    /// run again, since their guard keys are gone.
    /// </summary>
    public void UnloadIngameSounds()
    {
        sound_number_.Clear();
        sound_ingame_.Clear();
    }

    void Update() {	}

    /// <summary>
    /// Number clips have no duplicate check, so the same number can overlap on several sources. The
    /// dictionary indexer throws KeyNotFoundException for any number outside 1 to 75, or before
    /// LoadIngameSounds has run. The default volume here is 1.0, against 0.3 for Play.
    /// </summary>
    public void PlayNumbers(uint _number, float _volume = 1.0f)
    {
        if (!setting_number_sound_on_) return;

        AudioSource audio = GetIdleAudio();
        if (audio == null) return;
        audio.clip = sound_number_[_number];
        audio.volume = _volume;
        audio.Play();
    }

	/// <summary>
	/// Returns without sound when effects are off, when no source is free, when this same sound is
	/// already playing, or when the name is not cached.
	/// </summary>
	public void Play(string _name, float _volume = 0.3f) {
        if (!setting_effect_on_) return;

        AudioSource audio = GetIdleAudio(_name);
        if (audio != null)
        {            
            if (!sound_ingame_.ContainsKey(_name))
            {
                return;
            }            
            audio.clip = sound_ingame_[_name];
            audio.volume = _volume;
            audio.Play();
        }
	}

    /// <summary>
    /// Only stops the music source; its clip stays assigned, so ResumeBackGroundMusic can start it
    /// again.
    /// </summary>
    public void StopBackGroundMusic()
    {
        AudioSource src = background_music_.GetComponent<AudioSource>();
        if (src.isPlaying)
            src.Stop();
    }

    /// <summary>
    /// Play after Stop restarts the clip from its beginning. This method does not check
    /// setting_bgm_on_.
    /// </summary>
    public void ResumeBackGroundMusic()
    {
        AudioSource src = background_music_.GetComponent<AudioSource>();
        if (src.isPlaying)
            return;        
        src.Play();
    }

    /// <summary>
    /// Scans the pool children in order and returns the first that is not playing, so pool_0 is
    /// favored. Returns null when all eight are busy.
    /// </summary>
    AudioSource GetIdleAudio()
    {
        for (int i = 0; i < sound_pool_.transform.childCount; ++i)
        {
            AudioSource audio = sound_pool_.transform.GetChild(i).GetComponent<AudioSource>();
            if (!audio.isPlaying)
            {
                return audio;
            }            
        }

        return null;
    }

    /// <summary>
    /// Two passes over the pool: the first refuses (returns null) if any source is playing a clip
    /// whose name equals the argument, and the second returns the first idle source. A stopped
    /// source still holding that clip does not block playback.
    /// </summary>
    AudioSource GetIdleAudio(string _sound_name)
    {
        // 같은 소리가 나는 중이면 실행하지 않음.
        for (int i = 0; i < sound_pool_.transform.childCount; ++i)
        {
            AudioSource audio = sound_pool_.transform.GetChild(i).GetComponent<AudioSource>();
            if (audio.clip != null)
            {
                if (audio.isPlaying && audio.clip.name == _sound_name)
                {
                    return null;
                }
            }
        }

        // 단순히 놀고있는 채널 리턴               
        for (int i = 0; i < sound_pool_.transform.childCount; ++i)
        {
            AudioSource audio = sound_pool_.transform.GetChild(i).GetComponent<AudioSource>();
            if (!audio.isPlaying)
            {
                return audio;
            }
        }
        
        return null;
    }
}
