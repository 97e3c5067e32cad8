// Stand-in for Unity's UI module (UnityEngine.UI): the graphics that the scripts fade and fill.
namespace UnityEngine.UI {

	public class Graphic : Behaviour {
		/// <summary>Stand-in only: the alpha that the last CrossFadeAlpha set, shown by the text view.</summary>
		public float alpha { get; private set; } = 1;

		/// <summary>The callers pass duration 0, so the alpha is set at once.</summary>
		public void CrossFadeAlpha (float alpha, float duration, bool ignoreTimeScale) {
			this.alpha = alpha;
		}
	}

	public class Text : Graphic {
		public string text { get; set; }
	}

	public class Image : Graphic {
		public Sprite sprite { get; set; }
	}

	public class Scrollbar : Behaviour {
	}
}
