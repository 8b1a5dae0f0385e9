// Stand-in for 2D Toolkit (tk2d), the renderer: sprites keep their colour, sorting
// order and the name of the sprite they show; buttons are only enabled or not (the
// Engine's Click presses them); text meshes keep their text; animators play or stop.
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color = new Color(1, 1, 1, 1);
	public int SortingOrder;
	public string spriteName;

	public void SetSprite(string name) { spriteName = name; }
}

public class tk2dButton : Behaviour { }

public class tk2dTextMesh : Component
{
	public string text = "";
}

public class tk2dSpriteAnimator : Component
{
	public bool Playing;
	public void Play() { Playing = true; }
	public void Stop() { Playing = false; }
}
