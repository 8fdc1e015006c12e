/*
 * Drives a character whose gauge fills from 0 to 3 and which then freezes during a cool-down.
 * Gauge values from RenewGauge are queued and played one at a time by Update, which starts
 * ChangeGauge only when no animation is running. ChangeGauge steps through the clips up to the new
 * value. At 3 it shows either the full pose or a buy-item panel, depending on inventory. CoolDown
 * empties the queue and runs the freeze sequence and a draining bar together, while Refresh stops
 * them and returns everything to idle at 0.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CharBoneSystem_GUI : MessageBehaviour
{
	public GameObject						panel_buy_item;
    public SmoothMoves.BoneAnimation        obj_bone_animation_;

    protected Queue<uint>      queue_gauge_ = new Queue<uint>();
    public  uint                bone_gauge_ = 0;
    public  bool                is_animation_ = false;
    public bool                 is_cool_down_ = false;
    public  GameObject          obj_cool_down_bar_bg_;
    public UISprite			    obj_cool_down_bar_;
    private Coroutine           change_gauge_co_;
    private Coroutine           cool_down_co_;
    private Coroutine           cool_down_bar_co_;

    void Start()
    {

    }

    public void Refresh()
    {
        obj_bone_animation_.Play("Idle");

        is_animation_ = false;
        is_cool_down_ = false;
        bone_gauge_ = 0;
        queue_gauge_.Clear();

        // The running coroutines are stopped through the handles kept when they were started.
        if (change_gauge_co_ != null) StopCoroutine(change_gauge_co_);
        if (cool_down_co_ != null) StopCoroutine(cool_down_co_);
        if (cool_down_bar_co_ != null) StopCoroutine(cool_down_bar_co_);
        obj_cool_down_bar_bg_.SetActive(false);
        obj_cool_down_bar_.gameObject.SetActive(false);
    }

    public void RenewGauge(uint _gauge)
    {
        // Values that arrive during a cool-down, or that equal the current gauge, are dropped
        // instead of queued.
        if(is_cool_down_ == true)
        {
            return;
        }

        if(bone_gauge_ == _gauge)
        {
            return;
        }

        queue_gauge_.Enqueue(_gauge);
    }

    public void Update()
    {
        if (is_animation_ == false && queue_gauge_.Count > 0)
        {
            uint next_gauge = queue_gauge_.Dequeue();

            // An item equal to the gauge is consumed without playing anything, and the next item
            // waits for a later frame.
            if (bone_gauge_ == next_gauge)
                return;

            change_gauge_co_ = StartCoroutine(ChangeGauge(bone_gauge_, next_gauge));
            is_animation_ = true;
        }
    }
	
	public void OnBuyBoneItem()
	{
		obj_bone_animation_.Play("Ready_3");
	}

    IEnumerator ChangeGauge(uint _prev_gauge, uint _next_gauge)
    {
        // Plays one clip per step, so going from 1 to 3 plays Ready_1to2 and then Ready_2to3. When
        // the new value is not higher, the loop is skipped.
        for(uint i=_prev_gauge;i<_next_gauge;++i)
        {
			string animation_name = "Ready_" + i + "to" + (i + 1);

			SoundManager.Instance.Play("up_gauge", 0.3f);
			obj_bone_animation_.Play(animation_name);
			yield return new WaitForSeconds(obj_bone_animation_[animation_name].length);
        }

		// full gauge
		if(_next_gauge == 3)
		{
			SoundManager.Instance.Play("full_gauge", 0.3f);

            if (BingoManager.Instance.total_inventory_count_ <= 0)
			{
                obj_bone_animation_.Play("please born");
				panel_buy_item.SetActive(true);
			}
			else
			{
				obj_bone_animation_.Play("Ready_3");
				panel_buy_item.SetActive(false);
			}
		}
		else 
		if(_next_gauge != 0)
		{
			obj_bone_animation_.Play("Ready_" + _next_gauge);
			panel_buy_item.SetActive(false);
		}

        // is_animation_ is released only after the whole sequence, which keeps Update from
        // starting a second ChangeGauge.
        bone_gauge_ = _next_gauge;
        is_animation_ = false;
    }

    public void CoolDown(float _cool_time)
    {
        queue_gauge_.Clear();

        is_cool_down_ = true;
        cool_down_co_ = StartCoroutine(AnimatingCoolDown(_cool_time));
        cool_down_bar_co_ = StartCoroutine(AnimatinCoolDownBar(_cool_time));
        // The gauge drops to 0 at once, while is_cool_down_ keeps new values out until the freeze
        // ends.
        bone_gauge_ = 0;
    }

    IEnumerator AnimatingCoolDown(float _cool_time)
    {
        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        is_animation_ = true;

        obj_bone_animation_.Play("Shoot");
        yield return new WaitForSeconds(obj_bone_animation_["Shoot"].length - 0.5f);

        StartCoroutine(AnimatingNumbersHit());

        obj_bone_animation_.Play("Frozen");
        // The waits add up so the whole freeze lasts about _cool_time minus 0.5 s. With a cool
        // time of 10, Shoot at 2 and Frozen out at 1, it waits 1.5, 7 and 1 seconds.
        yield return new WaitForSeconds(_cool_time - (obj_bone_animation_["Frozen out"].length+obj_bone_animation_["Shoot"].length));
        obj_bone_animation_.Play("Frozen out");

        yield return new WaitForSeconds(obj_bone_animation_["Frozen out"].length);
        obj_bone_animation_.Play("Idle");

        is_cool_down_ = false;
        is_animation_ = false;
    }

    public IEnumerator AnimatingNumbersHit()
    {
        RoomUIManager_GUI ui_manager = GameObject.Find("GameRoomController").GetComponent<RoomUIManager_GUI>();

        ui_manager.obj_bone_ani_numbers_.Play("Hit");
        yield return new WaitForSeconds(ui_manager.obj_bone_ani_numbers_["Hit"].length);

        ui_manager.obj_bone_ani_numbers_.Play("Comeback");
        yield return new WaitForSeconds(ui_manager.obj_bone_ani_numbers_["Comeback"].length);

        ui_manager.obj_bone_ani_numbers_.Play("Idle");
    }

    IEnumerator AnimatinCoolDownBar(float _cool_time)
    {
        obj_cool_down_bar_bg_.SetActive(true);
        obj_cool_down_bar_.gameObject.SetActive(true);

        float timer_ = 0.0f;

        // The bar drains from full to empty over _cool_time seconds and then hides itself.
        while (true)
        {
            obj_cool_down_bar_.fillAmount = 1.0f - (timer_ / _cool_time);

            timer_ += RealTime.deltaTime;

            if(timer_ >= _cool_time)
            {
                break;
            }

            yield return null;
        }

        obj_cool_down_bar_bg_.SetActive(false);
        obj_cool_down_bar_.gameObject.SetActive(false);
    }
}
