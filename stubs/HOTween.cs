// Small working replacement for the tween library Holoville HOTween, which no registry serves: only
// what src/temp.cs calls. Each tween moves named fields of its target linearly over engine time,
// ends on the end value exactly, then calls OnComplete.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween.Core
{
	public delegate void TweenCallback ();
}

namespace Holoville.HOTween
{
	using Holoville.HOTween.Core;

	public static class HOTween
	{
		// Tweens move on each frame through a behaviour of their own on an object of its own.
		public static void To (object target, float duration, TweenParms parms)
		{
			GameObject runner = GameObject.Find ("HOTween");
			if (runner == null)
			{
				runner = new GameObject ("HOTween");
				runner.AddComponent<TweenRunner> ();
			}
			runner.GetComponent<TweenRunner> ().Add (target, duration, parms);
		}
	}

	public class TweenParms
	{
		internal readonly List<(string name, object value, bool relative)> props = new List<(string, object, bool)> ();
		internal TweenCallback onComplete;

		public TweenParms Prop (string name, object value)
		{
			return Prop (name, value, false);
		}

		// A relative value is added to the start value.
		public TweenParms Prop (string name, object value, bool relative)
		{
			props.Add ((name, value, relative));
			return this;
		}

		public TweenParms OnComplete (TweenCallback callback)
		{
			onComplete = callback;
			return this;
		}
	}

	class TweenRunner : MonoBehaviour
	{
		class Tween
		{
			public object target;
			public float duration;
			public float elapsed;
			public List<(FieldInfo field, object from, object to)> moves;
			public TweenCallback onComplete;
			public bool done;
		}

		readonly List<Tween> tweens = new List<Tween> ();

		// Start values are taken as the tween starts.
		public void Add (object target, float duration, TweenParms parms)
		{
			Tween tween = new Tween { target = target, duration = duration, onComplete = parms.onComplete, moves = new List<(FieldInfo, object, object)> () };
			foreach ((string name, object value, bool relative) in parms.props)
			{
				FieldInfo field = target.GetType ().GetField (name);
				object from = field.GetValue (target);
				tween.moves.Add ((field, from, relative ? Each (from, value, (a, b) => a + b) : value));
			}
			tweens.Add (tween);
		}

		void Update ()
		{
			// Counted anew on each pass, so a tween that OnComplete starts moves in this frame too.
			for (int i = 0; i < tweens.Count; i++)
			{
				Tween tween = tweens[i];
				tween.elapsed += Time.deltaTime;
				float t = tween.elapsed / tween.duration;
				foreach ((FieldInfo field, object from, object to) in tween.moves)
					field.SetValue (tween.target, t >= 1 ? to : Each (from, to, (a, b) => a + (b - a) * t));
				tween.done = t >= 1;
				if (tween.done && tween.onComplete != null)
					tween.onComplete ();
			}
			tweens.RemoveAll (tween => tween.done);
		}

		// Applies f to each float field of two values of one struct, such as Vector3 or Color.
		static object Each (object a, object b, Func<float, float, float> f)
		{
			object result = Activator.CreateInstance (a.GetType ());
			foreach (FieldInfo field in a.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance))
				field.SetValue (result, f ((float)field.GetValue (a), (float)field.GetValue (b)));
			return result;
		}
	}
}
