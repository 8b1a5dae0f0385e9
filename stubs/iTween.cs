// Stand-in for iTween, a small working replacement written from its callers: each
// tween is a component on the object it moves and runs on the engine's frames, on
// its own clock. After its delay it goes from where the object is then to the
// target by the ease type, ends exactly on the target and sends its oncomplete; a
// loop waits its delay again before each round.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeOutElastic, easeInElastic, easeOutBounce }

	public enum LoopType { none, loop, pingPong }

	string kind;
	Hashtable args;
	float delay, duration, elapsed;
	bool running;
	Vector3 from, to, punched;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }

	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }

	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }

	// A push by "x"/"y" and back to where it started, in 1 / "speed" seconds; it adds to
	// what other tweens do to the position.
	public static void PunchPosition(GameObject target, Hashtable args) { Launch(target, "punch", args); }

	public static void Pause(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>()) tween.enabled = false;
	}

	public static void Resume(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>()) tween.enabled = true;
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween tween in target.GetComponents<iTween>()) Destroy(tween);
	}

	static void Launch(GameObject target, string kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.delay = Number(args, "delay", 0);
		tween.duration = kind == "punch" ? 1 / Number(args, "speed", 1) : Number(args, "time", 1);
	}

	static float Number(Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	Vector3 Value
	{
		get
		{
			if (kind == "rotate") return transform.eulerAngles;
			if (kind == "scale") return transform.localScale;
			return Equals(args["islocal"], true) ? transform.localPosition : transform.position;
		}
		set
		{
			if (kind == "rotate") transform.eulerAngles = value;
			else if (kind == "scale") transform.localScale = value;
			else if (Equals(args["islocal"], true)) transform.localPosition = value;
			else transform.position = value;
		}
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay - 1e-4f) return;
		if (!running)
		{
			running = true;
			from = Value;
			to = kind == "punch" ? new Vector3(Number(args, "x", 0), Number(args, "y", 0), 0)
				: new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
		}
		float t = Math.Min(1f, (elapsed - delay) / duration);
		if (t > 1f - 1e-4f) t = 1f;
		if (kind == "punch")
		{
			float shake = (float)Math.Sin(Math.PI * t);
			Vector3 now = new Vector3(to.x * shake, to.y * shake, 0);
			Value = Value + now - punched;
			punched = now;
		}
		else
		{
			float e = Ease(t);
			Value = t == 1f ? to : new Vector3(from.x + (to.x - from.x) * e, from.y + (to.y - from.y) * e, from.z + (to.z - from.z) * e);
		}
		if (t < 1f) return;
		if (args.ContainsKey("looptype") && (LoopType)args["looptype"] != LoopType.none)
		{
			elapsed = 0;
			if ((LoopType)args["looptype"] == LoopType.pingPong)
			{
				Vector3 back = from;
				from = to;
				to = back;
			}
			return;
		}
		Destroy(this);
		string oncomplete = args["oncomplete"] as string;
		if (!string.IsNullOrEmpty(oncomplete)) ((args["oncompletetarget"] as GameObject) ?? gameObject).SendMessage(oncomplete);
	}

	float Ease(float t)
	{
		switch ((EaseType)(args["easetype"] ?? EaseType.linear))
		{
			case EaseType.easeOutElastic:
				return t == 0 || t == 1 ? t : (float)(Math.Pow(2, -10 * t) * Math.Sin((t - 0.075) * 2 * Math.PI / 0.3) + 1);
			case EaseType.easeInElastic:
				return t == 0 || t == 1 ? t : (float)(-Math.Pow(2, 10 * (t - 1)) * Math.Sin((t - 1 - 0.075) * 2 * Math.PI / 0.3));
			case EaseType.easeOutBounce:
				if (t < 1 / 2.75f) return 7.5625f * t * t;
				if (t < 2 / 2.75f) return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
				if (t < 2.5f / 2.75f) return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
				return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
			default:
				return t;
		}
	}
}
