using UnityEngine;
using System.Collections;

public class GameSummary_GUI : MonoBehaviour {


	// 상단 보상 라벨 정보
	public UILabel     		bingo_count_label_;
	public UILabel     		coins_label_;              
	public UILabel     		xp_label_;                 
	public UILabel     		tickets_label_;

	// 중앙 Bet 정보
	public UILabel			obj_bet_label_;
	public Transform		obj_bet_icon_;
	public Transform		obj_bet_text_;

	// 보상들 아이콘
	public Transform		obj_coins_icon_;
	public Transform		obj_ticket_icon_;

	// 보상 지급 이펙트용 아이콘
	public Transform[]		obj_icon_effects_;

	// 빙고 카드
	public GameObject[]		obj_cards_;

	// 보너스 카드 정보
	public Transform	    obj_result_bingo_;
	public Transform		obj_result_four_bingo_;
	public Transform		obj_result_fast_bingo_;

	public UISprite			obj_four_bingo_reward_sprite_;
	public UISprite			obj_four_bingo_reward_label_sprite_;
	public UISprite			obj_fast_bingo_reward_sprite_;
	public UISprite			obj_fast_bingo_reward_label_sprite_;

	public UILabel			obj_four_bingo_value_;
	public UILabel			obj_fast_bingo_value_;

	public UISprite			obj_bingos_label_;
	public UISprite			obj_button_continue_;

	// 빙고외에서 베팅 캐릭터
	public GameObject 		obj_if_bet_character_;


	private int 			coin_;								// 지급된 코인
	private int				xp_;								// 지급된 XP
	private int				ticket_;							// 지급된 티켓

	private uint			bet_value_;
	private uint			bingo_count_;

	packet.pGamePlayEndPush packet_end_push_;


	/// <summary> 서버에서 수신한 정보를 바탕으로 Reward 슬롯 데이터 세팅 </summary>
	/// <param name="_end_push"> 게임이 끝났을 때 수신한 패킷 </param>
	public void SetGameSummaryData(packet.pGamePlayEndPush _end_push)
	{
		// Keeps the packet by reference; the bonus steps later multiply its four_bingo_amount and
		// fast_bingo_amount in place, so calling Show twice on the same packet multiplies the
		// bonus by the bet twice.
		this.packet_end_push_ = _end_push;

		coins_label_.text   = "0";
		xp_label_.text      = "0";
		tickets_label_.text = "0";
		bingo_count_label_.text = "0";

		coin_               = 0;
		xp_                 = 0;
		ticket_             = 0;

		this.bet_value_		= _end_push.betting;
		
		obj_bet_label_.text = this.bet_value_.ToString();
	
		bingo_count_ = 0;
		
		// NOTE UI계산을 위해 Bingo Train으로 넘어올 수 있는 최대 카드 갯수 4
		for( int card_start_idx = 0 ; card_start_idx < 4 ; ++card_start_idx ) {
			SetCardDataNone(card_start_idx);
		}
	}



	/// <summary> 게임이 끝났을 때 결과 창을 Show 시켜주는 함수 </summary>
	public void Show()
	{
		float aspect_ratio = (float)Screen.width/(float)Screen.height;
		// The 1.34 and 1.51 cutoffs sit just above 4:3 (1.333) and 3:2 (1.5). Wider screens keep
		// the position set in the scene.
		if(aspect_ratio<=1.34f) {		// ->4:3 :1.3333, ->3:2 :1.5
			obj_if_bet_character_.transform.localPosition = new Vector2(396,-239);
			obj_if_bet_character_.GetComponent<TweenPosition>().from = new Vector2(396,-239);
			obj_if_bet_character_.GetComponent<TweenPosition>().to   = new Vector2(396,-196);
		}else if(aspect_ratio<=1.51f) {
			obj_if_bet_character_.transform.localPosition = new Vector2(438,-220);
			obj_if_bet_character_.GetComponent<TweenPosition>().from = new Vector2(438,-220);
			obj_if_bet_character_.GetComponent<TweenPosition>().to   = new Vector2(438,-154);
		}

		this.gameObject.SetActive(true);

		bool is_bingo = false;
		// A round counts as a bingo if any card is BINGO_NORMAL or BINGO_EXTRA. An empty card list leaves
		// is_bingo false.
		for(int card_count=0; card_count<packet_end_push_.cards.Count; ++card_count) {
			if(packet_end_push_.cards[card_count].type==packet.BingoType.BINGO_NORMAL||
			   packet_end_push_.cards[card_count].type==packet.BingoType.BINGO_EXTRA) {
				is_bingo = true;
			}
		}

		if(!is_bingo) {
			obj_if_bet_character_.GetComponent<UISprite>().spriteName = "bet_character2";
			obj_if_bet_character_.GetComponent<UISprite>().MakePixelPerfect();
			obj_if_bet_character_.SetActive(true);
		}else{
			// Only a bingo with a bet other than 1 shows the VIP character. A bingo with bet 1
			// hides it.
			if(bet_value_!=1 && is_bingo) {		// vip 참여 캐릭터 설정
				obj_if_bet_character_.GetComponent<UISprite>().spriteName = "bet_character";
				obj_if_bet_character_.GetComponent<UISprite>().MakePixelPerfect();
				obj_if_bet_character_.SetActive(true);
			}else{
				obj_if_bet_character_.SetActive(false);
			}
		}
		StartCoroutine(AnimatingResult());
	}





	// NOTE Bet값 나오는 UI Animation
	IEnumerator AnimatingBetIcon()
	{
		// The bet label, text and icon grow from 0.9 to about 1.3 in 0.02 steps, then shrink back.
		// The final lines snap them to exactly 1, because float steps can leave the scale slightly
		// off.
		for(float i=0.9f; i<1.3f; i+=0.02f) {
			obj_bet_label_.transform.localScale = new Vector2(i, i);
			obj_bet_text_.localScale = new Vector2(i, i);
			obj_bet_icon_.localScale = new Vector2(i, i);

			// A 0.001 second wait is shorter than a frame, so in practice each step lasts one
			// frame.
			yield return new WaitForSeconds(0.001f);
		}

		for(float i=1.3f; i>=1; i-=0.02f) {
			obj_bet_label_.transform.localScale = new Vector2(i, i);
			obj_bet_text_.localScale = new Vector2(i, i);
			obj_bet_icon_.localScale = new Vector2(i, i);

			yield return new WaitForSeconds(0.001f);
		}

		obj_bet_label_.transform.localScale = new Vector2(1, 1);
		obj_bet_text_.localScale = new Vector2(1, 1);
		obj_bet_icon_.localScale = new Vector2(1, 1);
	}



	// 결과 publish 하는 Animation-Coroutine
	private IEnumerator AnimatingResult()
	{
		
		// --> 지급정보 없을때 "JUST BINGOS" 보일때 처리
		obj_bingos_label_.spriteName = "summary bingo";
		obj_bingos_label_.MakePixelPerfect();
		
		// NOTE bonus 상금 값 텍스트 변경 (연출 2개가 같은 Publish 내에서 출력되는데 그 연출 중 숫자값이 업데이트 이전 값으로 보이는 것을 방지하기 위해 값을 미리 대입)
		obj_fast_bingo_value_.text = this.packet_end_push_.fast_bingo_amount.ToString();
		obj_four_bingo_value_.text = this.packet_end_push_.four_bingo_amount.ToString();
		// Buy Cards로 넘어가는 Continue 버튼 Disable
		obj_button_continue_.spriteName = "button_continue_gray";
		obj_button_continue_.GetComponent<UIButtonMessage>().enabled 	 = false;
		obj_button_continue_.GetComponent<UIButtonLikeJelly>().enabled = false;
		
		// bonus 결과 라벨 초기화
		obj_result_bingo_.localPosition      = new Vector2(0,79f);
		obj_result_four_bingo_.localPosition = new Vector2(670,79);
		obj_result_fast_bingo_.localPosition = new Vector2(670,79);
		
		// 빙고 연출 시작..
		yield return new WaitForSeconds(0.3f);

		// 빙고 메이븐 획득 여부 연출
		for(int i=0 ; i<this.packet_end_push_.cards.Count ; ++i)
		{
			// obj_cards_ needs an entry for every card in the packet. A packet with more cards
			// than slots throws here.
			SetCardData(i, this.packet_end_push_.cards[i].bingo , this.packet_end_push_.cards[i].type , this.packet_end_push_.cards[i].rank);

			for(float size=0.8f ; size<=1.2 ; size+=0.1f)
			{
				obj_cards_[i].transform.localScale = new Vector2(size , size);
				yield return new WaitForSeconds(0.005f);

			}

			if(this.packet_end_push_.cards[i].type == packet.BingoType.BINGO_NORMAL ||
				this.packet_end_push_.cards[i].type == packet.BingoType.BINGO_EXTRA)
			{
				// bingo_count_ starts at 0 in SetGameSummaryData and counts the same BINGO_NORMAL and
				// BINGO_EXTRA types that Show checks.
				++bingo_count_;
				bingo_count_label_.text = bingo_count_.ToString();
				// At two or more bingos the label switches to its plural sprite.
				if(bingo_count_>1) {
					obj_bingos_label_.spriteName = "summary bingos";
					obj_bingos_label_.MakePixelPerfect();
				}

				SoundManager.Instance.Play("get_badge",0.3f);
			}else{
				SoundManager.Instance.Play("result_bad_bingo", 0.3f);
			}

			for(float size=1.2f ; size>=1 ; size-=0.1f)
			{
				obj_cards_[i].transform.localScale = new Vector2(size , size);
				yield return new WaitForSeconds(0.005f);
			}

			// 획득 보상 연출

			// NOTE 보상 획득을 Publish
			
			// 코인 Publish
			coins_label_.GetComponent<TweenNumberCounting>().SetText(this.coin_, this.coin_+this.packet_end_push_.cards[i].coin);
			this.coin_     += this.packet_end_push_.cards[i].coin;
			
			// XP Publish
			xp_label_.GetComponent<TweenNumberCounting>().SetText(this.xp_, this.xp_+(int)this.packet_end_push_.cards[i].xp);
			this.xp_       += (int)(this.packet_end_push_.cards[i].xp);
			
			// Ticket Publish
			tickets_label_.GetComponent<TweenNumberCounting>().SetText(this.ticket_, this.ticket_+(int)this.packet_end_push_.cards[i].ticket);
			this.ticket_   += (int)(this.packet_end_push_.cards[i].ticket);

			SoundManager.Instance.Play("scroll_card", 0.3f);

			yield return new WaitForSeconds(0.7f);
		}

		// 계산 연출 Publish
		if(bet_value_!=1) {
			// Bet 값 출력
			yield return StartCoroutine(AnimatingBetIcon());
			// The card totals are multiplied by the bet once, after every card is added. For
			// example, coin 150 with bet 3 counts from 150 to 450. Bonus rewards are added after
			// this, so the card multiplication does not apply to them.
			coins_label_.GetComponent<TweenNumberCounting>().SetText(this.coin_, this.coin_*(int)bet_value_);
			this.coin_     = this.coin_*(int)bet_value_;
			xp_label_.GetComponent<TweenNumberCounting>().SetText(this.xp_, this.xp_*(int)bet_value_);
			this.xp_       = this.xp_*(int)bet_value_;
			
			tickets_label_.GetComponent<TweenNumberCounting>().SetText(this.ticket_, this.ticket_*(int)bet_value_);
			this.ticket_   = this.ticket_*(int)bet_value_;
		}

		yield return new WaitForSeconds(0.5f);

		// four bingo , fast bingo 보상 연출
		if(this.packet_end_push_.four_bingo_amount != 0)
		{
			this.SetBonusRewardIcon(this.packet_end_push_.four_bingo_reward , ref this.obj_four_bingo_reward_sprite_ , ref this.obj_four_bingo_reward_label_sprite_);

			yield return StartCoroutine(AnimatingFlipPanel(this.obj_result_bingo_ , this.obj_result_four_bingo_));

			SoundManager.Instance.Play("start_item_autodaub", 0.3f);
			// 계산 연출 Publish
			if(bet_value_!=1) {
				// Bet 값 출력
				yield return StartCoroutine(AnimatingBetIcon());
				yield return StartCoroutine(obj_four_bingo_value_.GetComponent<TweenNumberCounting>().AnimatingText(	(int)this.packet_end_push_.four_bingo_amount, 
														(int)(this.packet_end_push_.four_bingo_amount * bet_value_)));
				// Writes the multiplied amount back into the packet, so the award and the later
				// label reset use the amount after the bet.
				this.packet_end_push_.four_bingo_amount *= bet_value_;
				yield return new WaitForSeconds(0.5f);
			}

			yield return StartCoroutine(AnimatingIconMove(this.obj_result_four_bingo_ , this.packet_end_push_.four_bingo_reward , 
																			this.obj_four_bingo_reward_sprite_.transform));
			// 연출에서와 다른 값을 대입하여 Label값을 죽인다 
			obj_four_bingo_value_.GetComponent<TweenNumberCounting>().SetText((int)this.packet_end_push_.four_bingo_amount , 0);
			// 보상 카운트 연출
			this.CalculateRewardLabel(this.packet_end_push_.four_bingo_reward , this.packet_end_push_.four_bingo_amount);
			
			SoundManager.Instance.Play("scroll_card", 0.3f);
			
			yield return new WaitForSeconds(1);

			if(this.packet_end_push_.fast_bingo_amount != 0)
			{
				this.SetBonusRewardIcon(this.packet_end_push_.fast_bingo_reward , ref this.obj_fast_bingo_reward_sprite_ , ref this.obj_fast_bingo_reward_label_sprite_);

				yield return StartCoroutine(AnimatingFlipPanel(this.obj_result_four_bingo_ , this.obj_result_fast_bingo_));

				SoundManager.Instance.Play("start_item_autodaub", 0.3f);
				// 계산 연출 Publish
				if(bet_value_!=1) {
					// Bet 값 출력
					yield return StartCoroutine(AnimatingBetIcon());
					yield return StartCoroutine(obj_fast_bingo_value_.GetComponent<TweenNumberCounting>().AnimatingText( (int)this.packet_end_push_.fast_bingo_amount, 
																			(int)(this.packet_end_push_.fast_bingo_amount * bet_value_)));
					this.packet_end_push_.fast_bingo_amount *= bet_value_;
					yield return new WaitForSeconds(0.5f);
				}

				yield return StartCoroutine(AnimatingIconMove(this.obj_result_fast_bingo_ , this.packet_end_push_.fast_bingo_reward , 
																				this.obj_fast_bingo_reward_sprite_.transform));
				// 연출에서와 다른 값을 대입하여 Label값을 죽인다 
				obj_fast_bingo_value_.GetComponent<TweenNumberCounting>().SetText((int)this.packet_end_push_.fast_bingo_amount , 0);
				// 보상 카운트 연출
				this.CalculateRewardLabel(this.packet_end_push_.fast_bingo_reward , this.packet_end_push_.fast_bingo_amount);

				SoundManager.Instance.Play("scroll_card", 0.3f);

				yield return new WaitForSeconds(1f);

			}
		}
		else if(this.packet_end_push_.fast_bingo_amount != 0)
		{
			this.SetBonusRewardIcon(this.packet_end_push_.fast_bingo_reward , ref this.obj_fast_bingo_reward_sprite_ , ref this.obj_fast_bingo_reward_label_sprite_);

			yield return StartCoroutine(AnimatingFlipPanel(this.obj_result_bingo_ , this.obj_result_fast_bingo_));

			SoundManager.Instance.Play("start_item_autodaub", 0.3f);
			// 계산 연출 Publish
			if(bet_value_!=1) {
				// Bet 값 출력
				yield return StartCoroutine(AnimatingBetIcon());
				yield return StartCoroutine(obj_fast_bingo_value_.GetComponent<TweenNumberCounting>().AnimatingText( (int)this.packet_end_push_.fast_bingo_amount, 
																					(int)(this.packet_end_push_.fast_bingo_amount * bet_value_)));
				this.packet_end_push_.fast_bingo_amount *= bet_value_;
				yield return new WaitForSeconds(0.5f);
			}

			yield return StartCoroutine(AnimatingIconMove(this.obj_result_fast_bingo_ , this.packet_end_push_.fast_bingo_reward , 
																				this.obj_fast_bingo_reward_sprite_.transform));
			// 연출에서와 다른 값을 대입하여 Label값을 죽인다 
			obj_fast_bingo_value_.GetComponent<TweenNumberCounting>().SetText((int)this.packet_end_push_.fast_bingo_amount , 0);
			// 보상 카운트 연출
			this.CalculateRewardLabel(this.packet_end_push_.fast_bingo_reward , this.packet_end_push_.fast_bingo_amount);

			SoundManager.Instance.Play("scroll_card", 0.3f);

			yield return new WaitForSeconds(1f);
		}
		
		// Buy Cards로 넘어가는 Continue 버튼 Enable
		obj_button_continue_.spriteName = "button_continue";
		obj_button_continue_.GetComponent<UIButtonMessage>().enabled = true;
		obj_button_continue_.GetComponent<UIButtonLikeJelly>().enabled = true;

	}




	// Bingo 결과 연출중 bonus 보상 카드 연출
	private IEnumerator AnimatingFlipPanel(Transform _older_panel , Transform _new_panel)
	{
		// 670 divided by 33.5 gives 20 steps, plus the 0 step, so the old panel ends at -670 and
		// the new one at 0.
		for(float move_amount=0 ; move_amount<=670 ; move_amount+=33.5f)
		{
			_older_panel.localPosition = new Vector2(-(move_amount), 79f);
			_new_panel.localPosition   = new Vector2(670-move_amount , 79f);
			yield return new WaitForSeconds(0.01f);
		}


	}



	/// <summary> 보상 정보 전달 Bonus 카드 정보와 Reward 아이콘 올라가는 연출을 Publish </summary>
	/// <param name="_target_panel"> 아이콘 타겟 위치 </param>
	/// <param name="_reward_type"> 리워드 종류 </param>
	/// <param name="_obj_original_icon"> Bonus 카드 Reward 타입의 스프라이트 </param>
	private IEnumerator AnimatingIconMove(Transform _target_panel , packet.pGamePlayEndPush.RewardType _reward_type , Transform _obj_original_icon)
	{
		Transform _obj_target_icon = this.GetRewardTransform(_reward_type);
		
		// Needs at least five effect icons, and all five start at the bonus card's reward icon.
		for(int i=0 ; i<5 ; ++i)
		{
			obj_icon_effects_[i].position = new Vector2(_obj_original_icon.position.x , _obj_original_icon.position.y );
		}
		// The direction points from the start toward the target. AnimatingEachIcon moves by its
		// negative, so the icons travel toward the target.
		Vector3 icon_move = obj_icon_effects_[0].position - _obj_target_icon.position;
		icon_move.Normalize();

		yield return new WaitForSeconds(0.5f);

		for(int i=0 ; i<5 ; ++i)
		{
			obj_icon_effects_[i].gameObject.SetActive(true);

			if(_reward_type == packet.pGamePlayEndPush.RewardType.COPPER) {
				obj_icon_effects_[i].GetComponent<UISprite>().spriteName = "incoin";
			}else{
				obj_icon_effects_[i].GetComponent<UISprite>().spriteName = "ticket";
			}
			obj_icon_effects_[i].GetComponent<UISprite>().MakePixelPerfect();

			// The step size uses the deltaTime of the frame when the coroutine starts, so every
			// later frame moves by that same fixed amount whatever the frame rate.
			StartCoroutine(AnimatingEachIcon(obj_icon_effects_[i] , icon_move * RealTime.deltaTime * 3 , _obj_target_icon));
			
			// Each icon launches 0.05 seconds after the previous one, giving a trail. This
			// coroutine returns before the icons land.
			yield return new WaitForSeconds(0.05f);
		}// end of for(int i=0 ; i<5 ; ++i)


	}// end of private IEnumerator AnimatingIconMove(Transform _target_panel , packet.pGamePlayEndPush.RewardType _reward_type , Transform _obj_original_icon)


	/// <summary> 보상 이펙트 스프라이트의 개별 Animation-Coroutine </summary>
	private IEnumerator AnimatingEachIcon(Transform _obj_icon , Vector3 _obj_move , Transform _obj_target)
	{

		while(true)
		{
			_obj_icon.Translate( _obj_move * -1 );
			
			yield return null;


			// 제일 하단으로 오게되면 루프문 종료
			if(_obj_target.position.y > _obj_icon.position.y)
			{
				break;
			}

		}// end of while(true)

		_obj_icon.gameObject.SetActive(false);

	}


	/// <summary> Bingo Train 으로 넘어가면서 추가적인 계산을 하여 (60 vs 100) Packet 정보를 갱신 하기 위한 함수 </summary>
	/// <param name="_packet"> 수신한 Packet 정보 </param>
	public void AddExtraData(packet.pGamePlayExtraBallAck _packet)
	{
		// Normal Bingo + Extraball 된 카드 갯수 만큼 update
		for(int i=0 ; i<_packet.cards.Count ; ++i)
		{
			packet_end_push_.cards[i].bingo  = _packet.cards[i].bingo;
			packet_end_push_.cards[i].type   = _packet.cards[i].type;
			packet_end_push_.cards[i].rank   = _packet.cards[i].rank;
			packet_end_push_.cards[i].coin   = _packet.cards[i].coin;
			packet_end_push_.cards[i].xp     = _packet.cards[i].xp;
			packet_end_push_.cards[i].ticket = _packet.cards[i].ticket;
		}

		packet_end_push_.four_bingo_reward = _packet.four_bingo_reward;
		packet_end_push_.four_bingo_amount = _packet.four_bingo_amount;

	}




	/// <summary> 카드 갯수를 3개 까지만 주면서 4개 빙고에 대한 정보를 3개 카드에 넘겨주는 형태... UI대로 고정에서 사용하면 됨 (card index를 변경해줘서 4개 빙고인데 카드는 3개임)
	/// NOTE 됐던 3장 카드를 None으로 혹시 모르는 상황을 대비...
	/// </summary>
	/// <param name="_card_idx"> 리셋시킬 index </param>
	private void SetCardDataNone(int _card_idx)
	{
		// FindChild requires child objects named card_bg, rank, img_rank and result under each
		// card, otherwise this throws.
		UISprite bg 	  = obj_cards_[_card_idx].transform.FindChild("card_bg").GetComponent<UISprite>();
		UILabel rank      = obj_cards_[_card_idx].transform.FindChild("rank").GetComponent<UILabel>();
		UISprite img_rank = obj_cards_[_card_idx].transform.FindChild("img_rank").GetComponent<UISprite>();
		UISprite result   = obj_cards_[_card_idx].transform.FindChild("result").GetComponent<UISprite>();

		bg.enabled 		= false;
		rank.enabled 	= false;
		img_rank.enabled= false;
		result.enabled	= false;

	}


	/// <summary> 카드 정보 세팅 함수 </summary>
	/// <param name="_card_idx">	인덱스	</param> 
	/// <param name="_is_bingo">	빙고여부</param> 
	/// <param name="_bingo_type">  카드 타입 </param> 
	/// <param name="_rank">	빙고순위	</param> 
	private void SetCardData(int _card_idx, bool _is_bingo, packet.BingoType _bingo_type , uint _rank) 
	{

		UISprite bg 	  = obj_cards_[_card_idx].transform.FindChild("card_bg").GetComponent<UISprite>();
		UILabel rank      = obj_cards_[_card_idx].transform.FindChild("rank").GetComponent<UILabel>();
		UISprite img_rank = obj_cards_[_card_idx].transform.FindChild("img_rank").GetComponent<UISprite>();
		UISprite result   = obj_cards_[_card_idx].transform.FindChild("result").GetComponent<UISprite>();

		// Hides every part first, so each branch below only turns on what it needs.
		bg.enabled 		= false;
		rank.enabled 	= false;
		img_rank.enabled= false;
		result.enabled	= false;

			bg.enabled 		= true;

			// BINGO_BAD returns early with only the background and the bad-bingo result showing.
			if(_bingo_type == packet.BingoType.BINGO_BAD) {
				bg.spriteName = "bingo badcard";
				result.spriteName = "summary_badbingo";
				result.enabled = true;
				return;
			}
			if(_is_bingo && _bingo_type == packet.BingoType.BINGO_NORMAL) {
				bg.spriteName = "buycard1";
				switch( _rank ) {
					case 1:
						img_rank.spriteName  = "first_bingo";
						img_rank.enabled = true;
						img_rank.MakePixelPerfect();
						img_rank.transform.localScale = new Vector2(0.3f , 0.3f);
						break;
					case 2:
						img_rank.spriteName  = "second_bingo";
						img_rank.enabled = true;
						img_rank.MakePixelPerfect();
						img_rank.transform.localScale = new Vector2(0.3f , 0.3f);
						break;
					case 3:
						img_rank.spriteName  = "third_bingo";
						img_rank.enabled = true;
						img_rank.MakePixelPerfect();
						img_rank.transform.localScale = new Vector2(0.3f , 0.3f);
						break;
					default:
						// Ranks of 4 and above show as "Nth Place". Rank 0 for a BINGO_NORMAL bingo
						// shows "No Bingo".
						rank.text        = _rank + "th\nPlace";
						rank.enabled = true;
						if(_rank==0) {
							bg.spriteName = "buycard1";
							rank.text     = "No Bingo";
							rank.enabled  = true;
						}
						break;
				}
			}else if(_is_bingo && _bingo_type == packet.BingoType.BINGO_EXTRA) {			// NOTE 최초 Bingo Finish 시, 별도의 보상 정보를 출력해 주지만, ExtraBall (0~30) Publish 시 Start 에서 정보를 수신.
				bg.spriteName = "buycard1";
				img_rank.spriteName  = "extra_bingo";
				img_rank.enabled = true;
				img_rank.MakePixelPerfect();
				img_rank.transform.localScale = new Vector2(0.3f , 0.3f);
			}else {
				bg.spriteName = "buycard1";
				img_rank.spriteName  = "no_bingo";
				img_rank.enabled = true;
				img_rank.MakePixelPerfect();
				img_rank.transform.localScale = new Vector2(0.3f , 0.3f);
			}

	}// end of private void SetCardData(int _card_idx, bool _is_bingo, packet.BingoType _bingo_type , uint _rank)



	/// <summary> fast , four 보너스에 대한 결제 타입을 판단 </summary>
	/// <param name="_reward_type"> 리워드 종류 </param>
	/// <param name="_obj_reward_icon"> 리워드 종류에 따른 아이콘 </param>
	/// <param name="_obj_reward_label"> 리워드 종류에 따른 Bonus 보상 라벨 </param>
	private void SetBonusRewardIcon(packet.pGamePlayEndPush.RewardType _reward_type , ref UISprite _obj_reward_icon , ref UISprite _obj_reward_label)
	{
		// Any reward type other than COPPER is treated as tickets. GetRewardTransform and
		// AnimatingIconMove follow the same rule.
		if(_reward_type == packet.pGamePlayEndPush.RewardType.COPPER) {
			_obj_reward_icon.spriteName = "result_img_coin";
			_obj_reward_label.spriteName = "result_coins";
		}else{
			_obj_reward_icon.spriteName = "result_img_ticket";
			_obj_reward_label.spriteName = "result_tickets";
		}

		_obj_reward_icon.MakePixelPerfect();
		_obj_reward_label.MakePixelPerfect();

	}


	/// <summary> 리워드 타입에 따른 리워드 타겟 정보를 넘겨줌 </summary>
	/// <param name="_reward_type"> 리워드 종류 </param>
	/// <returns> 리워드 종류에 따른 보상 아이콘의 Transform </returns>
	private Transform GetRewardTransform(packet.pGamePlayEndPush.RewardType _reward_type)
	{
		if(_reward_type == packet.pGamePlayEndPush.RewardType.COPPER) {
			return obj_coins_icon_;
		}

		return obj_ticket_icon_;
	}



	/// <summary> 보상 라벨에 대한 Text Update </summary>
	/// <param name="_reward_type"> 리워드 종류 </param>
	/// <param name="_reward_amount"> 리워드 갯수 </param>
	private void CalculateRewardLabel(packet.pGamePlayEndPush.RewardType _reward_type , uint _reward_amount)
	{
		// Normal Bingo 연출의 Reward 종류는 항상 코인(재화 / 1)
		if(_reward_type == packet.pGamePlayEndPush.RewardType.COPPER) {
			coins_label_.GetComponent<TweenNumberCounting>().SetText(this.coin_, this.coin_+(int)_reward_amount);
			this.coin_     += (int)_reward_amount;
		}else{
			tickets_label_.GetComponent<TweenNumberCounting>().SetText(this.ticket_, this.ticket_+(int)_reward_amount);
			this.ticket_     += (int)_reward_amount;
		}

	}// end of private void CalculateRewardLabel(packet.pGamePlayEndPush.RewardType _reward_type , uint _reward_amount)


	
}
