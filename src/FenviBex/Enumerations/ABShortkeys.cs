using System.Windows.Forms;
using SmartAssembly.Attributes;

namespace FenviBex
{
	[DoNotObfuscate]
	[DoNotObfuscateType]
	public enum ABShortkeys
    {
		//     No key pressed.
		None = 0,
		//     The F1 key.
		F1 = 112,
		//     The F2 key.
		F2 = 113,
		//     The F3 key.
		F3 = 114,
		//     The F4 key.
		F4 = 115,
		//     The F5 key.
		F5 = 116,
		//     The F6 key.
		F6 = 117,
		//     The F7 key.
		F7 = 118,
		//     The F8 key.
		F8 = 119,
		//     The F9 key.
		F9 = 120,
		//     The F10 key.
		F10 = 121,
		//     The F11 key.
		F11 = 122,
		//     The F12 key.
		F12 = 123,
		//     The A key.
		A = 65,
		//     The B key.
		B = 66,
		//     The C key.
		C = 67,
		//     The D key.
		D = 68,
		//     The E key.
		E = 69,
		//     The F key.
		F = 70,
		//     The G key.
		G = 71,
		//     The H key.
		H = 72,
		//     The I key.
		I = 73,
		//     The J key.
		J = 74,
		//     The K key.
		K = 75,
		//     The L key.
		L = 76,
		//     The M key.
		M = 77,
		//     The N key.
		N = 78,
		//     The O key.
		O = 79,
		//     The P key.
		P = 80,
		//     The Q key.
		Q = 81,
		//     The R key.
		R = 82,
		//     The S key.
		S = 83,
		//     The T key.
		T = 84,
		//     The U key.
		U = 85,
		//     The V key.
		V = 86,
		//     The W key.
		W = 87,
		//     The X key.
		X = 88,
		//     The Y key.
		Y = 89,
		//     The Z key.
		Z = 90
	}
}
