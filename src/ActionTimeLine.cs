/*
 * Plays a skill's action data section by section on a fixed time step. Each section lists events
 * by start time. When the section clock reaches an event's start, the event is created through
 * SkillManager and ticked every step until its Update returns false, then recovered. Running
 * events can also raise trigger ids in the shared data, which start the matching trigger events in
 * the same step. A section ends when it is marked done, when its time limit passes, or, with no
 * limit, when all its events have started and finished; after the last section the finish callback
 * runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using PBFightConfig;

public class ActionTimeLine {
	public ShareActData shareActData = new ShareActData ();
	public List<AEvent_Base> tickEventList = new List<AEvent_Base>();
	public Action fnSkillFinish = null;
	public PBSkillActInfo skActData = null;

	List<PBSkillEventData> dataTriggerList = new List<PBSkillEventData>();
	List<PBSkillTrigger> cacheTriggerList = new List<PBSkillTrigger>();
	public int curSkillId {
		get { return shareActData.fightData.skillId; }
	}
	public int curIndexSection = 0;
	
	public int startIndex = 0;
	public bool isInterrupt = false;
	public float curTime = 0;
	public float totalTime = 0;
	private float bufferDeltaTime = 0f;
	private float frameDeltaTime;
	
	public void Start(){
		// The step is in whole milliseconds; for example, a target of 30 fps gives floor(33.33) =
		// 33, so 0.033 seconds.
		frameDeltaTime = Mathf.Floor(1000f / Application.targetFrameRate) / 1000f;
		bufferDeltaTime = 0;
		curIndexSection = -1;
		
		for(int i=0;i<skActData.triggerList.Count;++i){
			cacheTriggerList.Add (skActData.triggerList [i]);
		}
		
		// curIndexSection starts at -1, so this moves to section 0.
		NextSection ();
	}
	
	public void Stop(){
		// Dropped before clearing, so a stopped timeline never reports completion.
		fnSkillFinish = null;
		Clear ();
	}
	public void Clear(){
		bufferDeltaTime = 0;
		curIndexSection = -1;
		StopCurSection ();
		cacheTriggerList.Clear();
		shareActData.Clear ();
	}
	
	public void StopCurSection(){
		if(tickEventList.Count==0){
			return;
		}
		
		SkillManager ins = SkillManager.ins;
		AEvent_Base abase;
		for(int j=0;j<tickEventList.Count;++j){
			abase = tickEventList[j];
			abase.Done();
			ins.RecoverEvent(abase);
		}
		tickEventList.Clear();
	}

	public void resetToTime( float targetTime ) {
		curTime = targetTime;
	}
	
	public void Update(float deltaTime)
	{	
		bufferDeltaTime += deltaTime;
		int updateCount = 0;
		// At most five steps run per call and the rest stays buffered. For example, 0.1 seconds at
		// a 0.033 step runs three steps and keeps 0.001.
		while(bufferDeltaTime >= frameDeltaTime) {
			UpdateSection(frameDeltaTime);
			bufferDeltaTime -= frameDeltaTime;
			updateCount++;
			if(updateCount > 4) {
				break;
			}
		}
	}
	
	public void TriggerEvent(int id){
		List<PBSkillTrigger> list = cacheTriggerList;
		for(int i=0;i<list.Count;++i){
			// Every trigger entry with this id queues its event, so duplicate ids start several
			// events.
			if(list[i].id == id ){
				dataTriggerList.Add (list[i].eventData);
			}
		}
	}
	
	/// <summary>
	/// 一个事件入口
	/// </summary>
	/// <param name="data">Data.</param>
	/// <param name="isTrigger">触发的需要在帧点查找，否则是 扣除误差，直接计算。</param>
	void NewEvent(
		PBSkillEventData data, float deltaTime, bool isTrigger = false)
	{
		// For example, an event starting at 0.05 that is met when curTime is 0.066 gets a first
		// update of 0.016, the time it has actually run.
		if (!isTrigger) {
			//刷帧误差修正 Trigger 不修正
			deltaTime = curTime - data.startTime;
		}
		
		SkillManager sm = SkillManager.ins;
		AEvent_Base ab = sm.CreateEvent (data.eventType, isInterrupt);
		if (ab != null) {
			ab.shareData = shareActData;
			ab.eventData = data;
			ab.Start();

			// An event finished by its first update is recovered at once and never ticks.
			if (!ab.Update (curTime, deltaTime)) {
				ab.Done();
				sm.RecoverEvent(ab);
			} else {
				tickEventList.Add(ab);
			}
		}
	}
	
	void UpdateSection(float deltaTime)
	{
		curTime += deltaTime;
		PBSkillSectionData ssd = skActData.sectionList [curIndexSection];
		SkillManager sm = SkillManager.ins;
		AEvent_Base abase;
		
		//先删除一帧
		for(int i=0;i<tickEventList.Count;++i){
			abase = tickEventList[i];
			if (!abase.Update (curTime, deltaTime))
			{
				abase.Done();
				// Stepping the index back keeps the loop from skipping the element that moved into
				// this slot.
				tickEventList.RemoveAt(i--);
				sm.RecoverEvent(abase);
			}
		}

		int startIndex1 = startIndex;
		int eventList1Count = ssd.eventList.Count;
		for(int i= startIndex1;i < eventList1Count;++i){
			PBSkillEventData spc = ssd.eventList[i];
			// Stops at the first event not yet due, so the list must be in ascending start time;
			// later entries wait behind it.
			if(curTime >= spc.startTime){
				NewEvent(spc, deltaTime, false);
				startIndex++;
			}else{
				break;
			}
		}

		// Ids raised by trigger events started below are handled on the next step, because this
		// loop has already run.
		while (shareActData.triggerIdList.Count > 0) {
			TriggerEvent(shareActData.triggerIdList[0]);
			shareActData.triggerIdList.RemoveAt(0);
		}
		while(dataTriggerList.Count>0){
			PBSkillEventData spc = dataTriggerList[0];
			NewEvent(spc, deltaTime, true);
			dataTriggerList.RemoveAt(0);
		}

		// A destroy request ends the step here, without the section check.
		if (shareActData.callDestroyMe) {
			shareActData.owner.OnSkillDestroyMe();
			return;
		}

		//这里只有在没有事件运行的时候才回自动切换，有事件的话需要等事件自动收回
		int stackCount = 0;
		// Events marked ignoreWaitEnd do not hold open a section that has no time limit.
		for(int i=0;i<tickEventList.Count;++i){
			if(!tickEventList[i].ignoreWaitEnd){
				++stackCount;
			}
		}
		
		bool isSectionDone = shareActData.isSectionDone;
		if((totalTime == 0&&stackCount == 0 && startIndex == eventList1Count )
		   ||isSectionDone||(totalTime != 0 && curTime > totalTime)){
			NextSection();
		}
	}
	
	public void NextSection(){
		shareActData.isSectionDone = false;
		
		StopCurSection ();
		startIndex = 0;
		curTime = 0;
		
		curIndexSection++;
		if (curIndexSection < skActData.sectionList.Count) {
			PBSkillSectionData ssd = skActData.sectionList [curIndexSection];
			totalTime = GetSectionTotalTime (ssd);
			// A zero step starts the section's time-zero events now, and it may chain straight
			// into further sections.
			UpdateSection(0);
		} else {
			ActionFinish();
		}
	}

	float GetSectionTotalTime(PBSkillSectionData sectionData) {
		float ret = sectionData.totalTime;
		if (!string.IsNullOrEmpty(sectionData.actTime)) { //优先使用动作时间
			// The animation length wins unless GetAnimationTime returns -1, in which case the
			// configured totalTime is used.
			float actTime = shareActData.heroCharacter.GetAnimationTime(sectionData.actTime);
			if (actTime != -1f) {
				ret = actTime;
			}
		}
		return ret; 
	}
	
	public void ActionFinish(){
		Clear ();
		if (fnSkillFinish != null)
			fnSkillFinish ();
	}
}
