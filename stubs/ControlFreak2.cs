// Stand-in for the Control Freak 2 input asset: a button is down at the call where it is newly held.
namespace ControlFreak2 {
	public static class CF2Input {
		public static bool[] held = new bool[3];
		static bool[] was = new bool[3];

		public static bool GetMouseButtonDown(int button) {
			var down = held[button] && !was[button];
			was[button] = held[button];
			return down;
		}
	}
}
