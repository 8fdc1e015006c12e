/*
 * Scrolls a fixed set of ball slots along a rail as called numbers arrive. AddItem queues each
 * number once. When no scroll is running, Update takes one queued number, puts it in the first
 * hidden slot at x = 0 and starts a scroll that shifts every shown ball right. Balls pushed past
 * six steps are marked dead and recycled. Clear resets the slots and the duplicate table, and it
 * must have run (Start calls it) before AddItem.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BallRail_GUI : MonoBehaviour
{
	public  int ball_count_ = 7;
	/// <summary>
	/// Shown balls in the order they entered; Update removes one entry for each dead ball it
	/// recycles.
	/// </summary>
	private Queue<BallInBallRail_GUI> order_of_ball_ = new Queue<BallInBallRail_GUI>();
	public  GameObject obj_ball_head_;
	
	public  BallInBallRail_GUI[] obj_balls;
	
	protected bool is_used_next_ball_ = false; // 다음 볼 메세지 썼냐
	protected bool is_move_ball_head_ = false;
	
	public  float scroll_speed_ = 200.0f; // 한 번에 스크롤 되는 속도.
	/// <summary>
	/// Length of one scroll step. Start lowers it to 119 on screens whose aspect is at most 1.34,
	/// such as 4:3 (1.333).
	/// </summary>
	protected float scroll_distance_max_ = 140;   // 한 번에 움직이는 거리.
	protected float scroll_distance_now_ = 0;	 // 볼이 이동한 거리.
	protected bool is_scroll_ = false;
	protected Queue<uint> pushed_ball_ = new Queue<uint>();
	protected bool[] is_added;

	public UIPanel obj_grid_;
	
	public IEnumerator ClearAnimation()
	{
		while(true)
		{
			uint complete_count = 0;
			for(int i = 0; i < ball_count_; ++i)
			{
				BallInBallRail_GUI ball = obj_balls[i];
				// Hidden or dead slots count as done at once, so the coroutine ends only when
				// every shown ball has passed eight steps (140 * 8 = 1120 with the default).
				if(ball.is_show_ == false || ball.is_die_ == true){ ++complete_count; continue; }
				
				ball.transform.localPosition = new Vector3(ball.transform.localPosition.x + scroll_speed_, 0);
				if(ball.transform.localPosition.x > scroll_distance_max_ * 8)	{ ++complete_count; }	
			}
			
			if(complete_count >= ball_count_ ){ break; }
			yield return null;
		}
	}
	
	public void SetColor(bool _is_original_color)
	{
		// Walks the whole array, not just the first ball_count_ slots as the other loops do.
		for(int i = 0; i < obj_balls.Length; ++i)
		{
			if(_is_original_color)
			{
				obj_balls[i].SetOriginalColor();
				continue;
			}
			
			obj_balls[i].SetGrayColor();
		}
	}
	// Use this for initialization
	void Start()
	{
		float aspect = (float)Screen.width / (float)Screen.height;

		if(aspect <= 1.34f)
		{
			scroll_distance_max_ = 119;
		}
		
		Clear();
	}

	// Update is called once per frame
	void Update()
	{
		if(is_scroll_)
		{
			for(int i = 0; i < ball_count_; ++i)
			{
				BallInBallRail_GUI ball_obj = obj_balls[i];
				if(ball_obj.is_show_ == false ||
				   ball_obj.is_die_ == true){ continue; }
				
				ball_obj.transform.localPosition = new Vector3(ball_obj.transform.localPosition.x + scroll_speed_, 0);
				// A ball past six steps (840 with the default) is marked dead, and the block below
				// recycles it.
				if(ball_obj.transform.localPosition.x > scroll_distance_max_ * 6){ ball_obj.is_die_ = true; }
			}

			// With the defaults, 200 per frame already exceeds 140, so each scroll finishes in a
			// single frame.
			scroll_distance_now_ = scroll_distance_now_ + scroll_speed_;
			if(scroll_distance_now_ >= scroll_distance_max_)
			{
				scroll_distance_now_ = 0;
				is_scroll_ = false;
			}
		}
		
		if(is_scroll_ == false && pushed_ball_.Count > 0)
		{
			uint front_ = 0;
			front_ = pushed_ball_.Dequeue();
			
			// If no slot is hidden, the dequeued number is dropped and no scroll starts.
			for(int i = 0; i < ball_count_; ++i)
			{
				BallInBallRail_GUI ball_obj = obj_balls[i];
				if(ball_obj.is_show_) { continue;}
				
				ball_obj.transform.localPosition = new Vector3(0, 0, 0);
				ball_obj.SetNumber(front_);
				
				ball_obj.is_show_ = true;
				is_scroll_ = true;
				order_of_ball_.Enqueue(ball_obj);
				break;
			}

			// Each dead ball drops the oldest entry from order_of_ball_ and is refreshed back to a
			// hidden slot.
			for(int i = 0; i < ball_count_; ++i)
			{
				BallInBallRail_GUI ball_obj = obj_balls[i];
				if(ball_obj.is_die_ == false) { continue;}

				order_of_ball_.Dequeue();
				ball_obj.Refresh();
			}
		}
	}

	void Initialize()
	{
		// Sized so a ball number can be used directly as the index.
		is_added = new bool[RoomController.BALL_NUMBER_MAX];
	
		is_initialize = true;
	}

	public void Clear()
	{
		if(!is_initialize)		Initialize();

		is_used_next_ball_ = false;
		is_move_ball_head_ = false;

		// 데굴데굴 굴러온 숫자 중에 빙고에 입력했던 숫자들 삭제하거나, 정리하기
		for(int i = 0; i < RoomController.BALL_NUMBER_MAX; ++i)
		{
			is_added[i] = false;
		}

		
		// The ball head is reset to its start position at x = -280.
		obj_ball_head_.transform.localPosition = new Vector3(-280, 0);

		order_of_ball_.Clear();

		for(int i = 0; i < ball_count_; ++i)
		{
			obj_balls[i].Refresh();
		}
	}
	protected bool is_initialize = false;

	public bool LetTest = false;

	public void AddItem(uint _number)
	{
		// The sound plays before the duplicate check, so a repeated number still makes a sound.
		SoundManager.Instance.Play("insert_ball", 0.3f);

		// The number indexes is_added directly, so it must be below BALL_NUMBER_MAX. A repeat is
		// ignored until Clear runs.
		if(is_added[_number]) return;

		pushed_ball_.Enqueue(_number);
		is_added[_number] = true;
	}
}
