/*
 * Schedules when targets in setElement rise, by writing 2 into a chosen Target's actionCounter,
 * following the routine picked by targetType. FixedUpdate runs a small state machine on the static
 * actionCounter, which Target and MovingTargetZone also write (4 and 10) to report that a target
 * went down. It reads LevelManager.caseCount and caseVal, decoding caseVal with scoreKey2. Timed
 * types record elapsed seconds in timeLeft; types 5 and 7 round it into timeItog and then subtract
 * that many points from the XOR-encoded score, one per step.
 */
using UnityEngine;

public class T_SET_MANAGER : MonoBehaviour
{
    public int targetType;

    
    /// <summary>
    /// Shared state code whose values mean different things per targetType; Awake and Start reset
    /// it because static fields keep their values across scene loads.
    /// </summary>
    public static int actionCounter;

    /// <summary>
    /// The Target most recently told to rise.
    /// </summary>
    private Target newActionCounter;

    /// <summary>
    /// Targets this manager can raise; each element needs a Target component.
    /// </summary>
    public GameObject[] setElement = new GameObject[1];
    public int contrIndex;
    /// <summary>
    /// Starts at 1, so type 7's first raise uses setElement[1] and needs at least two elements.
    /// </summary>
    private int setIndex = 1;

    /// <summary>
    /// Seconds accumulated in FixedUpdate, where Time.deltaTime is the fixed step; each routine
    /// compares it against its own thresholds and resets or presets it.
    /// </summary>
    private float actionDelley = 0;
    /// <summary>
    /// Elapsed seconds since timL while timing is active; timeItog holds the rounded value once a
    /// run ends.
    /// </summary>
    public static float timeLeft;
    private float timePoint;
    public static float timeItog;
    /// <summary>
    /// Used as a timing on/off flag (1 means on) by types 3, 7 and 8, and as the remaining penalty
    /// points in types 5 and 7.
    /// </summary>
    private float counter;
    /// <summary>
    /// Time.time when the current timed run started.
    /// </summary>
    private float timL = 0;
    void Awake()
    {
        timeLeft = 0;
        timL = 0;
        timeItog = 0;
        actionCounter = 0;
    }
    void Start()
    {
        actionCounter = 0;
        timeLeft = 0;
    }

    
    void FixedUpdate()
    {
        // Mirrors setIndex into a public field each step.
        contrIndex = setIndex;

        actionDelley += Time.deltaTime;

        if (targetType == 3)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > 2.5 && actionCounter == 0)
            {
                // State 0 becomes 2 once 2.5 s have passed and timing starts here; the raise check
                // below fires when actionDelley passes 3, about half a second later.
                actionCounter = 2;
                counter = 1;
                timeLeft = 0;
                timL = Time.time;
            }
            // Задержка времени перед действием


            // Отсчет времени
            if (counter == 1 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >=1)
            {
                // Example: timL 10.0 and Time.time 17.4 give timeLeft 7.4. timL is not reset on
                // resume, so time spent paused is counted too.
                timeLeft = Time.time - timL; 
            }
            // Отсчет времени
            if (LevelManager.caseCount > 0 && actionDelley > 3 && actionCounter == 2)
            {
                // Random.Range with int arguments excludes the upper bound, so any element can be
                // chosen, including the same one again. Resetting actionDelley spaces raises about
                // 3 s apart.
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
            }

            //restart time Elements
            if (LevelManager.caseCount == 0 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                // With caseCount at 0 and decoded caseVal still positive, state 1 and counter 0
                // halt both raising and timing.
                actionDelley = 0;
                actionCounter = 1;
                counter = 0f;
            }


            
            // Resumes once caseCount is positive again and 2.5 s have passed; the raise check
            // above then fires after actionDelley passes 3.
            if (LevelManager.caseCount > 0 && actionDelley > 2.5 && actionCounter == 1 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                actionCounter = 2;
                counter = 1;
                 
            }
            //restart time Elements End
        }

        //tipe 5 
        if (targetType == 5)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > 2.5 && actionCounter == 0)
            {
                // Starts timing; no target rises yet.
                actionCounter = 1;
                timeLeft = 0;
                timL = Time.time;
            }
            // Задержка времени перед действием
            
            // Отсчет времени

            if (LevelManager.caseCount > 0 && actionDelley > 3 && actionCounter == 1)
            {
                // Raises every element in one step; reaching the last index sets state 10 so this
                // block does not repeat, and clears counter for its later use as the penalty
                // count.
                for(int i = 0; i < setElement.Length; i++)
                {
                    newActionCounter = setElement[i].GetComponent<Target>();
                    newActionCounter.actionCounter = 2;

                    if(i == setElement.Length-1)
                    {
                        actionCounter = 10;
                        counter = 0;
                    }
                }
            }

            // Timing continues only while decoded caseVal is at least 1.
            if(actionCounter == 10 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                timeLeft = Time.time - timL; 
            }

            //фиксируем время и конечный результат

            if (actionCounter>0 && actionCounter <11 && (LevelManager.caseVal ^ LevelManager.scoreKey2) <= 0)
            {
                // The run ends when decoded caseVal drops to 0 or below from any state 1 through
                // 10. System.Math.Round uses banker's rounding, so 12.5 gives 12 and 12.6 gives
                // 13.
                timeItog = (float)System.Math.Round(timeLeft);
                counter = timeItog;
                actionCounter = 11;
            }
            if(actionCounter == 11 && (LevelManager.caseVal ^ LevelManager.scoreKey2) <= 0 && counter >0)
            {
                // One point comes off the decoded score per fixed step until counter reaches 0;
                // with timeItog 13 the score loses 13 points over 13 steps.
                counter--;
                LevelManager.scoreVal = ((LevelManager.scoreVal ^ LevelManager.scoreKey1) - 1) ^ LevelManager.scoreKey1;
            }
        }

        // Tipe 6 ___________

        if (targetType == 6)
        {
            
            // Needs caseCount of at least 5, the size of the group raised below.
            if (LevelManager.caseCount>=5 && actionDelley > 2.5 && actionCounter == 0)
            {
               
                actionCounter = 1;
            }

            if (LevelManager.caseCount >= 5 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1 && actionDelley > 3 && actionCounter == 1)
            {
                
                // Picks a group start that is a multiple of 5: with 15 elements, Random.Range(0,
                // 3) gives 0, 1 or 2, so setIndex is 0, 5 or 10. The loop reads setIndex through
                // setIndex+4, so setElement needs at least five entries.
                setIndex = Random.Range(0, (setElement.Length/5))*5;
                actionCounter = 2;
                LevelManager.reloadFlag = 0;
            }

            if (actionCounter == 2)
            {
                

                // Raises five consecutive elements in one step; the last one moves to state 3 and
                // restarts the wait.
                for (int i = setIndex; i < (setIndex+5); i++)
                {
                    
                    newActionCounter = setElement[i].GetComponent<Target>();
                    newActionCounter.actionCounter = 2;
                    if (i == (setIndex + 4))
                    {
                        actionCounter = 3;
                        actionDelley = 0;
                    }
                    
                }
               
            }

            // After 5 s, starts another group if caseCount is still at least 5; presetting
            // actionDelley to 2.5 makes the raise check pass half a second later. Otherwise, when
            // decoded caseVal is at least 5, it sets reloadFlag.
            if (actionCounter == 3 && actionDelley > 5)
            {
                if (LevelManager.caseCount >= 5)
                {
                    actionCounter = 1;
                    actionDelley = 2.5f;
                }
                else if ((LevelManager.caseVal ^ LevelManager.scoreKey2) >= 5)
                {
                    LevelManager.reloadFlag = 1;
                }    
            }

        } // END TYPE 6
        // Tipe 7 ___________

        if (targetType == 7)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > 2 && actionCounter == 0)
            {
                // Raises the element at the current setIndex and only then draws the next index,
                // so each raise uses the index drawn on the previous raise; the first raise uses
                // the starting value of 1.
                LevelManager.fireTip = 2;
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter.actionCounter = 2;

                actionCounter = 2;
                counter = 1;
                timeLeft = 0;
                timL = Time.time;
                
            }
            // Задержка времени перед действием


            // Отсчет времени
            if (counter == 1 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                timeLeft = Time.time - timL;
            }
            // Отсчет времени
            if (LevelManager.caseCount > 0 && actionDelley > 3 && actionCounter == 10)
            {
                // Same index order as the opening raise; state 3 then waits for the raised
                // Target's knock-down report.
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter.actionCounter = 2;
                
                actionCounter = 3;
            }
            // Target writes 4 when its hits run out; setting actionDelley to 2 leaves about one
            // second before the state-10 check raises the next target.
            if (actionCounter == 4)
            {
                actionCounter = 10;
                actionDelley = (float)2.0;
            }

            //restart time Elements
            if (LevelManager.caseCount == 0 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                // While caseCount is 0, timing pauses (counter 0) and actionDelley is held at 2,
                // so the resume check below passes about half a second after caseCount returns.
                actionDelley = (float)2.0;
                counter = 0f;
            }



            if (LevelManager.caseCount > 0 && actionDelley > 2.5 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                counter = 1;

            }
            //restart time Elements End

            //фиксируем время и конечный результат

            if (actionCounter > 2 && actionCounter <= 10 && (LevelManager.caseVal ^ LevelManager.scoreKey2) <= 0)
            {
                // Ends the run from any state 3 through 10 once decoded caseVal is 0 or less;
                // state 2, before the first knock-down report, is outside this range.
                timeItog = (float)System.Math.Round(timeLeft);
                counter = timeItog;
                actionCounter = 11;
            }
            // The penalty works as in type 5: one point per step until counter reaches 0.
            if (actionCounter == 11 && (LevelManager.caseVal ^ LevelManager.scoreKey2) <= 0 && counter > 0)
            {
                counter--;
                LevelManager.scoreVal = ((LevelManager.scoreVal ^ LevelManager.scoreKey1) - 1) ^ LevelManager.scoreKey1;
            }
        } //END TYPE 7


        // Tipe 8 ___________

        if (targetType == 8)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > 2.5 && actionCounter == 0)
            {
                actionCounter = 2;
                counter = 1;
                timeLeft = 0;
                timL = Time.time;
               
            }
            // Задержка времени перед действием


            // Отсчет времени
            if (counter == 1 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                timeLeft = Time.time - timL;
            }
            // Отсчет времени
            if (LevelManager.caseCount > 0 && actionDelley > (float)4 && actionCounter == 2)
            {
                // Raises come about 4 s apart here; otherwise this routine matches type 3,
                // including pause and resume.
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
            }

            //restart time Elements
            if (LevelManager.caseCount == 0 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                actionDelley = 0;
                actionCounter = 1;
                counter = 0f;
            }



            if (LevelManager.caseCount > 0 && actionDelley > 2.5 && actionCounter == 1 && (LevelManager.caseVal ^ LevelManager.scoreKey2) >= 1)
            {
                actionCounter = 2;
                counter = 1;

            }
            //restart time Elements End
        } // END TYPE 8

        // Tipe 9 ___________

        if (targetType == 9)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > 5 && actionCounter == 0)
            {
                // Raises element 0 every 5 s while caseCount is positive; this routine never
                // changes actionCounter.
                newActionCounter = setElement[0].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
            }

            // Holding actionDelley at 0 makes the 5 s count start over when caseCount returns.
            if(LevelManager.caseCount == 0)
            {
                actionDelley = 0;
            }

        } // END TYPE 9
        
        // Tipe 10 ___________

        if (targetType == 10)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > (float)5 && actionCounter == 0)
            {
                // Element 0 rises 5 s into the cycle and element 1 at 10 s, after which the cycle
                // restarts, so each element rises once per 10 s.
                newActionCounter = setElement[0].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionCounter = 1;
            }
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > (float)10 && actionCounter == 1)
            {
                newActionCounter = setElement[1].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
                actionCounter = 0;
            }

            // A caseCount of 0 restarts the cycle from element 0.
            if(LevelManager.caseCount == 0)
            {
                actionCounter = 0;
                actionDelley = 0;
            }


        } // END TYPE 10

        // Tipe 11 ___________

        if (targetType == 11)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > (float)2.5 && actionCounter == 0)
            {
                // Opening raise of a random element after 2.5 s; afterwards a new one rises every
                // 20 s.
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
                actionCounter = 1;
            }
            
            if (LevelManager.caseCount > 0 && actionDelley > (float)20 && actionCounter == 1)
            {
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
                actionCounter = 1;
            }


            // State 10 is written by Target.Type54_Fall and MovingTargetZone. Presetting
            // actionDelley to 24 passes the 20 s check on the next step, so a replacement rises at
            // once.
            if (actionCounter == 10)
            {
                actionDelley = 24;
                actionCounter = 1;
            }
         

        } // END TYPE 11

        // Tipe 12 ___________

        if (targetType == 12)
        {
            // Задержка времени перед действием 
            if (LevelManager.caseCount > 0 && actionDelley > (float)2.5 && actionCounter == 0)
            {
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
                actionCounter = 1;
            }

            if (LevelManager.caseCount > 0 && actionDelley > (float)50 && actionCounter == 1)
            {
                setIndex = Random.Range(0, setElement.Length);
                newActionCounter = setElement[setIndex].GetComponent<Target>();
                newActionCounter.actionCounter = 2;
                actionDelley = 0;
                actionCounter = 1;
            }


            // As in type 11 but with a 50 s interval; the next step's added time carries
            // actionDelley past 50, so the replacement follows almost immediately.
            if (actionCounter == 10)
            {
                actionDelley = 50;
                actionCounter = 1;
            }


        } // END TYPE 12
    }
}
