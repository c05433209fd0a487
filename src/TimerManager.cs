using System.Collections.Generic;
using static 蓀蕂煜沪驆疱闬繨;

public partial class 蓽緗頠諃鷪櫥煺頊
{
	public const int Constant7377 = 7377;

	public const float Constant1024 = 1024f;

	public const int Constant13859 = 13859;

	public const int Constant11409 = 11409;

	public const uint Constant4282441215 = 4282441215U;

	public const uint FlagPaused = 2U;

	public uint pausedGroups;

	public uint currentTimerId;

	public const int Constant150000 = 150000;

	public const uint FlagKilled = 1U;

	public const int Constant7758 = 7758;

	public void KillCurrentTimer(){
恬竫吭鮋誘籫聥宵.褛硧湆鍜汈敲軏迷(this.currentTimerId != 0U);
KillTimer(this.currentTimerId);}

	public static string GetText01(){
return DecodeText("");}


	public void SetGroupPaused(uint groupMask, bool paused){
恬竫吭鮋誘籫聥宵.奯挥塦铲儺箐砳捄(ref this.pausedGroups, groupMask, paused);}

	public void ClearTimers(){
this.timers.Clear();}

	public static string GetText02(){
return DecodeText("");}


	public static string GetText03(){
return DecodeText("");}


	public void SetTimerFlag(uint timerId, uint flag, bool enabled){
趴篕螯桎掤齭癦钽 timer = this.FindTimer(timerId);
if(timer == null){
return;}

恬竫吭鮋誘籫聥宵.奯挥塦铲儺箐砳捄(ref timer.骡槛瀯淜骶黀沵蜌, flag, enabled);}

	public static string GetText04(){
return DecodeText("");}


	public void KillTimers(蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 eventType, 觃柮飴鲦愞濃崎擗 target){
foreach(趴篕螯桎掤齭癦钽 timer
in this.timers){
if(timer.籾搁鎬鷞辗拢傧曅 == eventType  
&& ReferenceEquals(timer.巢枦凝鱟峱謈碛咹, target)){
timer.骡槛瀯淜骶黀沵蜌 |= FlagKilled;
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


	public void KillTimersInGroup(uint groupMask){
foreach(趴篕螯桎掤齭癦钽 timer
in this.timers){
if((timer.醅鼁銍沂櫞毘塢倎 & groupMask) != 0U){
timer.骡槛瀯淜骶黀沵蜌 |= FlagKilled;
}
}}

	public uint FindTimerId(蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 eventType, uint group = 0U){
foreach(趴篕螯桎掤齭癦钽 timer
in this.timers){
if((timer.骡槛瀯淜骶黀沵蜌 & FlagKilled) == 0U){
if(group == 0U || timer.醅鼁銍沂櫞毘塢倎 == group){
if(timer.籾搁鎬鷞辗拢傧曅 == eventType){
return timer.咆驝婽嗶節黟岈厱;}
}
}
}
return 0U;}

	public uint 曅蹒篶旈鬃惝傓缲(滬陟趁魨磄賳祐鴃 listener, float delay, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 eventType, 
	int arg1, int arg2, uint group, 觃柮飴鲦愞濃崎擗 target, int repeatCount, float firstDelayOffset, 
	播坫匟栚晷雷瘁夵 dispatchMode = 播坫匟栚晷雷瘁夵.粹蚤勵榫食毒槊牳){
趴篕螯桎掤齭癦钽 timer = new 趴篕螯桎掤齭癦钽(listener, nextTimerId++, delay, 
	eventType, arg1, arg2, group, target, repeatCount, dispatchMode);
timer.袔跃嚁摱箁翸嵣耥 = delay + firstDelayOffset;
this.timers.Add(timer);
return timer.咆驝婽嗶節黟岈厱;}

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

	public void FireTimer(趴篕螯桎掤齭癦钽 timer){
timer.Owner.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.粹蚤勵榫食毒槊牳, timer.籾搁鎬鷞辗拢傧曅, timer.巢枦凝鱟峱謈碛咹, timer.ParamA, new 霸目嚔轤焀騋彜门(timer.墶垙羺嬗辙勫糝寂));}


	public static string GetText19(){
return DecodeText("");}


	public static string GetText20(){
return DecodeText("");}


	public List<趴篕螯桎掤齭癦钽> timers = new List<趴篕螯桎掤齭癦钽>();

	public uint nextTimerId = 1U;

	public 蓽緗頠諃鷪櫥煺頊(){
}

	public void FireTimer(uint timerId){
趴篕螯桎掤齭癦钽 timer = this.FindTimer(timerId);
if(timer == null){
return;}

this.FireTimer(timer);}

	public void Tick(float deltaTime, uint group = 0U){
int i = 0;
int count = this.timers.Count;
while(i < count){
趴篕螯桎掤齭癦钽 timer = this.timers[i++];
if(group == 0U || timer.醅鼁銍沂櫞毘塢倎 == group){
if((timer.骡槛瀯淜骶黀沵蜌 & 3U) == 0U 
&& (timer.醅鼁銍沂櫞毘塢倎 & this.pausedGroups) == 0U){
timer.袔跃嚁摱箁翸嵣耥 -= deltaTime;
if(!(timer.袔跃嚁摱箁翸嵣耥 > 0f)){
timer.袔跃嚁摱箁翸嵣耥 = timer.Value;
if(timer.墶垙羺嬗辙勫糝寂 > 0){
timer.墶垙羺嬗辙勫糝寂--;
if(timer.墶垙羺嬗辙勫糝寂 == 0){
timer.骡槛瀯淜骶黀沵蜌 |= FlagKilled;
}
}
this.currentTimerId = timer.咆驝婽嗶節黟岈厱;
this.FireTimer(timer);
this.currentTimerId = 0U;
}
}
}
}
for(int j = 0; j < this.timers.Count;){
if((this.timers[j].骡槛瀯淜骶黀沵蜌 & FlagKilled) != 0U){
this.timers.RemoveAt(j);
}
else{
j++;
}}}

	public static string GetText21(){
return DecodeText("");}


	public static string GetText22(){
return DecodeText("");}


	public void KillTimers(蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 eventType){
foreach(趴篕螯桎掤齭癦钽 timer
in this.timers){
if(timer.籾搁鎬鷞辗拢傧曅 == eventType){
timer.骡槛瀯淜骶黀沵蜌 |= FlagKilled;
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

	public 趴篕螯桎掤齭癦钽 FindTimer(uint timerId){
foreach(趴篕螯桎掤齭癦钽 timer
in this.timers){
if(timer.咆驝婽嗶節黟岈厱 == timerId){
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


	public static 蓽緗頠諃鷪櫥煺頊 嶪榎踅磍聩祬橕嬥 = new 蓽緗頠諃鷪櫥煺頊();
}
