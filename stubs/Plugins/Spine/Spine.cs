// Stand-in for the Spine runtime (spine-csharp): there is no skeleton data here, so every animation is a placeholder of fixed length without events.
using System.Collections;
using System.Collections.Generic;

namespace Spine
{
    public class ExposedList<T> : IEnumerable<T>
    {
        public T[] Items = new T[0];
        public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>)Items).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public interface Timeline { }

    public class EventTimeline : Timeline
    {
        public EventTimeline(int frameCount) { Events = new Event[frameCount]; }
        public Event[] Events { get; }
    }

    public class Animation
    {
        public const float PlaceholderDuration = 0.5f;
        public string name;
        public float duration = PlaceholderDuration;
        public Animation(string name) { this.name = name; }
        public string Name => name;
        public ExposedList<Timeline> Timelines { get; } = new ExposedList<Timeline>();
    }

    public class EventData
    {
        public string name;
        public string Name => name;
    }

    public class Event
    {
        /// <summary>
        /// This is never set, so it is always null here. In spine-csharp an event carries the
        /// EventData it was made from.
        /// </summary>
        public EventData Data { get; }
    }

    public class BoneData { }

    public class Bone { }

    public class SkeletonData
    {
        public ExposedList<Animation> Animations { get; } = new ExposedList<Animation>();
        /// <summary>
        /// Any name gives a new placeholder animation here, so this never returns null.
        /// Spine-csharp returns null for a name missing from the skeleton data.
        /// </summary>
        public Animation FindAnimation(string animationName) => new Animation(animationName);
        /// <summary>
        /// Always null here, whatever the name. Spine-csharp gives the named bone's data.
        /// </summary>
        public BoneData FindBone(string boneName) => null;
    }

    public class Skeleton
    {
        public float r = 1, g = 1, b = 1, a = 1;
        /// <summary>
        /// Always null here. Spine-csharp gives the skeleton's bone of that name.
        /// </summary>
        public Bone FindBone(string boneName) => null;
    }

    public class AnimationStateData
    {
        public AnimationStateData(SkeletonData skeletonData) { SkeletonData = skeletonData; }
        public SkeletonData SkeletonData { get; }
    }

    public class TrackEntry
    {
        public Animation animation;
        internal TrackEntry next;
        internal bool loop;
        internal float time, lastTime = -1, delay;
        public float Time => time;
        public float EndTime => animation.duration;
        public override string ToString() => animation == null ? "<none>" : animation.name;
    }

    // Plays like the Spine 3 runtime of the client's time: Start when an entry becomes current, Complete at each end of the
    // animation, End when the entry is replaced or a non-looping one is cleared after its end.
    public class AnimationState
    {
        public delegate void StartEndDelegate(AnimationState state, int trackIndex);
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);
        public delegate void EventDelegate(AnimationState state, int trackIndex, Event e);

        public event StartEndDelegate Start, End;
        public event CompleteDelegate Complete;
        public event EventDelegate Event;

        readonly List<TrackEntry> tracks = new List<TrackEntry>();

        public AnimationState(AnimationStateData data) { Data = data; }
        public AnimationStateData Data { get; }
        public float TimeScale { get; set; } = 1;

        public TrackEntry GetCurrent(int trackIndex) => trackIndex < tracks.Count ? tracks[trackIndex] : null;

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            var entry = new TrackEntry { animation = Data.SkeletonData.FindAnimation(animationName), loop = loop };
            SetCurrent(trackIndex, entry);
            return entry;
        }

        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            var entry = new TrackEntry { animation = Data.SkeletonData.FindAnimation(animationName), loop = loop };
            var last = GetCurrent(trackIndex);
            if (last == null)
            {
                while (tracks.Count <= trackIndex) tracks.Add(null);
                tracks[trackIndex] = entry;
                return entry;
            }
            while (last.next != null) last = last.next;
            last.next = entry;
            entry.delay = delay <= 0 ? delay + last.animation.duration : delay;
            return entry;
        }

        public void ClearTracks()
        {
            for (int i = 0; i < tracks.Count; i++) ClearTrack(i);
            tracks.Clear();
        }

        void ClearTrack(int i)
        {
            var current = GetCurrent(i);
            if (current == null) return;
            End?.Invoke(this, i);
            if (tracks[i] == current) tracks[i] = null;
        }

        void SetCurrent(int i, TrackEntry entry)
        {
            while (tracks.Count <= i) tracks.Add(null);
            if (tracks[i] != null) End?.Invoke(this, i);
            tracks[i] = entry;
            Start?.Invoke(this, i);
        }

        public void Update(float delta)
        {
            delta *= TimeScale;
            for (int i = 0; i < tracks.Count; i++)
            {
                var current = tracks[i];
                if (current == null) continue;
                current.time += delta;
                var next = current.next;
                if (next != null)
                {
                    next.time = current.lastTime - next.delay;
                    if (next.time >= 0) SetCurrent(i, next);
                }
                else if (!current.loop && current.lastTime >= current.animation.duration) ClearTrack(i);
            }
        }

        public void Apply()
        {
            for (int i = 0; i < tracks.Count; i++)
            {
                var current = tracks[i];
                if (current == null) continue;
                float end = current.animation.duration, last = current.lastTime, time = current.time;
                if (current.loop ? last >= 0 && last % end > time % end : last < end && time >= end)
                    Complete?.Invoke(this, i, (int)(time / end));
                current.lastTime = time;
            }
        }
    }
}
