/*
 * Keeps a list of timers that count down by the delta passed to Tick and, on expiry, call their
 * owner's HandleEvent with the timer's event kind, target, first parameter and remaining repeat
 * count. Timers are addressed by numeric IDs handed out by AddTimer; the kill and pause calls only
 * set bits in a timer's StatusBits, and killed timers are physically removed at the end of each
 * Tick. Pausing works per timer through the paused bit, or per group through the pausedGroups
 * mask, which Tick checks against each timer's group bits. currentTimerId is non-zero only while
 * Tick is firing a timer, which is what lets a handler call KillCurrentTimer.
 */
using System.Collections.Generic;
using static GameDefinitions;

public partial class TimerManager
{
	public const int Constant7377 = 7377;

	public const float Constant1024 = 1024f;

	public const int Constant13859 = 13859;

	public const int Constant11409 = 11409;

	public const uint Constant4282441215 = 4282441215U;

	public const uint FlagPaused = 2U;

	/// <summary>
	/// Bitmask of paused groups; a timer is frozen in Tick whenever any of its group bits is also
	/// set here.
	/// </summary>
	public uint pausedGroups;

	public uint currentTimerId;

	public const int Constant150000 = 150000;

	public const uint FlagKilled = 1U;

	public const int Constant7758 = 7758;

	/// <summary>
	/// Only valid from inside a handler invoked by Tick, because Tick sets currentTimerId just
	/// before firing and resets it to 0 right after.
	/// </summary>
	public void KillCurrentTimer(){
Util.AssertTrue(this.currentTimerId != 0U);
KillTimer(this.currentTimerId);}

	public static string GetText01(){
return DecodeText("");}


	public void SetGroupPaused(uint groupMask, bool paused){
Util.奯挥塦铲儺箐砳捄(ref this.pausedGroups, groupMask, paused);}

	public void ClearTimers(){
this.timers.Clear();}

	public static string GetText02(){
return DecodeText("");}


	public static string GetText03(){
return DecodeText("");}


	/// <summary>
	/// An unknown ID is ignored silently; FindTimer does not skip killed entries, so flags can
	/// still change on a timer awaiting removal.
	/// </summary>
	public void SetTimerFlag(uint timerId, uint flag, bool enabled){
TimerEntry timer = this.FindTimer(timerId);
if(timer == null){
return;}

Util.奯挥塦铲儺箐砳捄(ref timer.StatusBits, flag, enabled);}

	public static string GetText04(){
return DecodeText("");}


	/// <summary>
	/// Matches the target by reference identity, not by value equality, and only flags the timers,
	/// leaving their removal to the sweep at the end of Tick.
	/// </summary>
	public void KillTimers(GameDefinitions.EventChannel eventType, 觃柮飴鲦愞濃崎擗 target){
foreach(TimerEntry timer
in this.timers){
if(timer.EventKind == eventType  
&& ReferenceEquals(timer.EventTarget, target)){
timer.StatusBits |= FlagKilled;
}
}}

	public static string GetText05(){
return DecodeText("");}


	public static string GetText06(){
return DecodeText("");}


	public static string GetText07(){
return DecodeText("");}


	public static string GetText08(){
return DecodeText("");}


	/// <summary>
	/// Uses bit overlap, so mask 6 kills timers in group 2, group 4 or group 6; FindTimerId and
	/// Tick instead require an exact group match.
	/// </summary>
	public void KillTimersInGroup(uint groupMask){
foreach(TimerEntry timer
in this.timers){
if((timer.TimerGroup & groupMask) != 0U){
timer.StatusBits |= FlagKilled;
}
}}

	/// <summary>
	/// Returns the first live timer in list order, with group 0 meaning any group; 0 means none was
	/// found, which cannot be confused with a real ID because IDs start at 1.
	/// </summary>
	public uint FindTimerId(GameDefinitions.EventChannel eventType, uint group = 0U){
foreach(TimerEntry timer
in this.timers){
if((timer.StatusBits & FlagKilled) == 0U){
if(group == 0U || timer.TimerGroup == group){
if(timer.EventKind == eventType){
return timer.TimerId;}
}
}
}
return 0U;}

	public uint AddTimer(ItemActionBase listener, float delay, GameDefinitions.EventChannel eventType, 
	int arg1, int arg2, uint group, 觃柮飴鲦愞濃崎擗 target, int repeatCount, float firstDelayOffset, 
	GameEvent dispatchMode = GameEvent.粹蚤勵榫食毒槊牳){
TimerEntry timer = new TimerEntry(listener, nextTimerId++, delay, 
	eventType, arg1, arg2, group, target, repeatCount, dispatchMode);
// The first expiry comes after delay plus the offset, e.g. delay 2 with offset 1 first fires after
// 3; later periods restart from timer.Value.
timer.Remaining = delay + firstDelayOffset;
this.timers.Add(timer);
return timer.TimerId;}

	public static string GetText09(){
return DecodeText("");}


	public static string GetText10(){
return DecodeText("");}


	public static string GetText11(){
return DecodeText("");}


	public static string GetText12(){
return DecodeText("");}


	public static string GetText13(){
return DecodeText("");}


	public static string GetText14(){
return DecodeText("");}


	public static string GetText15(){
return DecodeText("");}


	public static string GetText16(){
return DecodeText("");}


	public void ResumeTimer(uint timerId){
SetTimerFlag(timerId, FlagPaused, false);}

	public void PauseTimer(uint timerId){
SetTimerFlag(timerId, FlagPaused, true);}

	public static string GetText17(){
return DecodeText("");}


	public static string GetText18(){
return DecodeText("");}


	public void KillTimer(uint timerId){
SetTimerFlag(timerId, FlagKilled, true);}

	public void FireTimer(TimerEntry timer){
// Passes the repeat count as it stands after Tick's decrement, so the final firing of a three-shot
// timer sees 0.
timer.Owner.HandleEvent(GameEvent.粹蚤勵榫食毒槊牳, timer.EventKind, timer.EventTarget, timer.ParamA, new 霸目嚔轤焀騋彜门(timer.RepeatCount));}


	public static string GetText19(){
return DecodeText("");}


	public static string GetText20(){
return DecodeText("");}


	public List<TimerEntry> timers = new List<TimerEntry>();

	public uint nextTimerId = 1U;

	public TimerManager(){
}

	/// <summary>
	/// Fires directly without checking the killed or paused bits, without touching the repeat
	/// count, and without setting currentTimerId.
	/// </summary>
	public void FireTimer(uint timerId){
TimerEntry timer = this.FindTimer(timerId);
if(timer == null){
return;}

this.FireTimer(timer);}

	public void Tick(float deltaTime, uint group = 0U){
int i = 0;
// The count is captured up front, so timers added by a handler during this pass are not ticked
// until the next call.
int count = this.timers.Count;
while(i < count){
TimerEntry timer = this.timers[i++];
if(group == 0U || timer.TimerGroup == group){
// Mask 3 combines FlagKilled and FlagPaused, so either bit skips the timer.
if((timer.StatusBits & 3U) == 0U 
&& (timer.TimerGroup & this.pausedGroups) == 0U){
timer.Remaining -= deltaTime;
// Written as a negated comparison so that zero, negative and NaN remaining times all count as
// expired.
if(!(timer.Remaining > 0f)){
timer.Remaining = timer.Value;
// A count of 0 or less never decrements and so repeats indefinitely; a count of 3 fires three
// times, and the third firing flags the timer killed.
if(timer.RepeatCount > 0){
timer.RepeatCount--;
if(timer.RepeatCount == 0){
timer.StatusBits |= FlagKilled;
}
}
this.currentTimerId = timer.TimerId;
this.FireTimer(timer);
this.currentTimerId = 0U;
}
}
}
}
// The index only advances when nothing was removed, because RemoveAt shifts the next entry into
// slot j.
for(int j = 0; j < this.timers.Count;){
if((this.timers[j].StatusBits & FlagKilled) != 0U){
this.timers.RemoveAt(j);
}
else{
j++;
}}}

	public static string GetText21(){
return DecodeText("");}


	public static string GetText22(){
return DecodeText("");}


	public void KillTimers(GameDefinitions.EventChannel eventType){
foreach(TimerEntry timer
in this.timers){
if(timer.EventKind == eventType){
timer.StatusBits |= FlagKilled;
}
}}

	public static string GetText23(){
return DecodeText("");}


	public static string DecodeText(string encoded){
string key = "";
char[] array = new char[encoded.Length];
for(int i = 0; i < encoded.Length; i++){
char ch = (char)(encoded[i] ^ key[i % key.Length]);
array[i] = ch;
}
return new string(array);}

	public TimerEntry FindTimer(uint timerId){
foreach(TimerEntry timer
in this.timers){
if(timer.TimerId == timerId){
return timer;
}
}
return null;}

	public static string GetText24(){
return DecodeText("");}


	public static string GetText25(){
return DecodeText("");}


	public static string 帜徖硱碼押鮭籒臲(){
return DecodeText("");}


	public static string 掓那寪汣衬奛奄茦(){
return DecodeText("");}


	public static string 计焹石莵篘槅娓痺(){
return DecodeText("");}


	/// <summary>
	/// One shared instance, created when the type is first initialized.
	/// </summary>
	public static TimerManager 嶪榎踅磍聩祬橕嬥 = new TimerManager();
}
