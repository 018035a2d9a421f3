/*
 * Count-up or countdown timer based on Unity's Time.time, which is scaled game time and stops
 * while timeScale is 0. Elapsed or remaining time is computed on demand from the start time and an
 * adjustable offset. Setting RealTime to true starts a coroutine on a hidden persistent host
 * object that fires CountEvent every second or minute. When a countdown reaches zero it also fires
 * EndEvent and disposes. Dispose stops the ticking and destroys the host.
 */
using System;
using System.Collections;
using UnityEngine;

public class GameTimer : IDisposable
{
    public enum TimeUnit
    {
        Second,
        Minute
    }
    private float beginSeconds;

    /// <summary>
    /// For count-up, an offset added to elapsed time; for countdown, the total duration in seconds.
    /// ChangeTime adds to it in either mode.
    /// </summary>
    private float countSeconds;
    private bool countDown;
    private bool realTime = false;
    private GameObject coroutineGO = null;
    private MonoBehaviour coroutineScript = null;
    event Action<float> countEvent;

    public event Action<float> CountEvent
    {
        add
        {
            countEvent += value;
        }
        remove
        {
            countEvent -= value;
        }
    }

    event Action endEvent;
    public event Action EndEvent
    {
        add
        {
            endEvent += value;
        }
        remove
        {
            endEvent -= value;
        }
    }

    private TimeUnit noticeFrequency;
    private TimeUnit noticeUnit;

    /// <summary>
    /// Empty component that gives the timer, which is not a MonoBehaviour, something to start
    /// coroutines on.
    /// </summary>
    private class CoroutineHost : MonoBehaviour
    {
    }

    public GameTimer()
        : this(TimeUnit.Second, TimeUnit.Second)
    {
    }

    public GameTimer(TimeUnit noticeFrequency, TimeUnit noticeUnit)
    {
        this.noticeFrequency = noticeFrequency;
        this.noticeUnit = noticeUnit;
        countDown = false;

        beginSeconds = Time.time;
        countSeconds = 0;
    }

    public GameTimer(float time)
        : this(time, TimeUnit.Second, TimeUnit.Second, TimeUnit.Second)
    {
    }

    public GameTimer(float time, TimeUnit timeUnit, TimeUnit noticeFrequency, TimeUnit noticeUnit)
    {
        this.noticeFrequency = noticeFrequency;
        this.noticeUnit = noticeUnit;
        countDown = true;

        beginSeconds = Time.time;

        // For example, time 2 with TimeUnit.Minute gives countSeconds 120.
        switch (timeUnit)
        {
            case TimeUnit.Second:
                countSeconds = time;
                break;
            case TimeUnit.Minute:
                countSeconds = time * 60;
                break;
            default:
                break;
        }
    }

    public void ChangeTime(float changeSeconds)
    {
        ChangeTime(changeSeconds, TimeUnit.Second);
    }

    public void ChangeTime(float changeValue, TimeUnit unit)
    {
        switch (unit)
        {
            case TimeUnit.Second:
                countSeconds += changeValue;
                break;
            case TimeUnit.Minute:
                countSeconds += changeValue * 60;
                break;
            default:
                break;
        }
    }

    public float CurrentSeconds
    {
        get
        {
            if (countDown)
            {
                // For example, countSeconds 120 started at Time.time 10 and read at 50 gives 120 +
                // 10 - 50 = 80; the result is clamped at 0 once time runs out.
                float value = countSeconds + beginSeconds - Time.time;
                return value > 0 ? value : 0;
            }
            else
            {
                return Time.time + countSeconds - beginSeconds;
            }
        }
    }

    public float CurrentMinutes
    {
        get
        {
            return CurrentSeconds / 60;
        }
    }

    public bool RealTime
    {
        get
        {
            return realTime;
        }
        set
        {
            realTime = value;
            if (value)
            {
                if (coroutineGO == null)
                {
                    // The name uses the start time's whole seconds mod 10000, so beginSeconds
                    // 12345.6 gives GameTimer2345; names can repeat.
                    coroutineGO = new GameObject(string.Format("GameTimer{0}", (int)beginSeconds % 10000));
                    GameObject.DontDestroyOnLoad(coroutineGO);
                    coroutineScript = coroutineGO.AddComponent<CoroutineHost>();
                }
                coroutineGO.SetActive(true);
                // Each assignment of true starts another coroutine, even if one is already
                // running.
                coroutineScript.StartCoroutine(RealTimeNotice());
            }
            else
            {
                if (coroutineGO != null)
                {
                    // The host is only deactivated, not destroyed, so setting RealTime to true
                    // again reuses it.
                    coroutineScript.StopAllCoroutines();
                    coroutineGO.SetActive(false);
                }
            }
        }
    }

    IEnumerator RealTimeNotice()
    {
        // Ends once realTime is false, which Dispose sets after a countdown finishes.
        while (RealTime)
        {
            switch (noticeFrequency)
            {
                case TimeUnit.Second:
                    // WaitForSeconds uses scaled time, so ticks pause while timeScale is 0.
                    yield return new WaitForSeconds(1f);
                    break;
                case TimeUnit.Minute:
                    yield return new WaitForSeconds(60f);
                    break;
            }
            if (countEvent != null)
            {
                switch (noticeUnit)
                {
                    case TimeUnit.Second:
                        // The reported value follows noticeUnit no matter how often it fires:
                        // Minute frequency with Second unit sends the seconds value once a minute.
                        countEvent(CurrentSeconds);
                        break;
                    case TimeUnit.Minute:
                        countEvent(CurrentMinutes);
                        break;
                }
            }

            // Checked only after a wait, so EndEvent can fire up to one notice interval after the
            // countdown actually reaches zero.
            if (countDown && CurrentSeconds <= 0)
            {
                if (endEvent != null)
                {
                    endEvent();
                }
                Dispose();
            }
        }
    }

    public void Dispose()
    {
        realTime = false;
        if (coroutineGO != null)
        {
            // Destroying the host also stops its coroutines; CurrentSeconds still works afterwards
            // because it needs only Time.time.
            GameObject.Destroy(coroutineGO);
            coroutineGO = null;
            coroutineScript = null;
        }
    }
}
