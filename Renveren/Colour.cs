/*
 * Animates a 4×3 colour matrix toward a target chosen from the current settings, and pushes it to
 * the magnifier on each step. On every settings change, the handler set in the constructor calls
 * ChangeMatrixTargets. That method dispatches on the colour mode to Invert, Adjust, Tint, Contrast
 * or Default, and each of these only replaces target. ColourUpdateStep receives a time delta,
 * moves current toward target using a damped velocity held in speed, turns current into a 25-entry
 * array and hands it to the magnifier. In tint party mode, a countdown in randomTimer reruns
 * ChangeMatrixTargets from time to time to pick a new random tint.
 */
using System;
namespace Renveren
{
	public class Colour
	{
		/// <summary>
		/// Rows 0–2 form the per-channel 3×3 part and row 3 holds the per-channel offsets, so the
		/// starting value is the identity with zero offsets.
		/// </summary>
		Matrix target = new Matrix(4, 3, (i, j) => i == j ? 1 : 0);
		Matrix current = new Matrix(4, 3, (i, j) => i == j ? 1 : 0);
		/// <summary>
		/// Per-entry velocity of the transition; it is reset to zeros when current snaps onto
		/// target.
		/// </summary>
		Matrix speed = new Matrix(4, 3, (i, j) => 0);
		/// <summary>
		/// Starts true so the first step pushes a matrix, and is set again on every settings
		/// change.
		/// </summary>
		bool ColourChanged = true;
		/// <summary>
		/// Multiplies speed on every step of the transition.
		/// </summary>
		readonly float ColourFric = 0.3f;
		readonly Random random = new Random();
		readonly IReadOnlySettingsManager _s;
		readonly Magnifier _magnifier;
		/// <summary>
		/// Steps left before party mode picks the next tint; it is set in Tint and counted down in
		/// ColourUpdateStep.
		/// </summary>
		public int randomTimer;
		/// <summary>
		/// The last delta given to ColourUpdateStep; Tint divides by it to turn the transition
		/// index into a step count.
		/// </summary>
		double deltaTime;
		/// <summary>
		/// Index of the previous random tint; since it starts at 0, the first party pick is never
		/// index 0.
		/// </summary>
		int randomPre;
		public Colour(IReadOnlySettingsManager settings, Magnifier magnifier)
		{
			if (settings == null)
				throw new ArgumentNullException("settings");
			if (magnifier == null)
				throw new ArgumentNullException("magnifier");

			_magnifier = magnifier;
			_s = settings;

			// A settings change only recomputes target; the visible transition happens over later
			// ColourUpdateStep calls.
			_s.Modified += (s, e) => ChangeMatrixTargets();
		}
		/// <summary>
		/// Builds a 5×5 row-major array. Rows 0–2 copy the matching matrix rows with zeros in the
		/// last two columns, row 3 passes alpha through, and row 4 carries the offsets from matrix
		/// row 3 with a trailing 1.
		/// </summary>
		float[] MatrixToColourArray(Matrix m)
		{
			return new float[]{
				m[0,0],m[0,1],m[0,2],0,0,
				m[1,0],m[1,1],m[1,2],0,0,
				m[2,0],m[2,1],m[2,2],0,0,
				0,0,0,1,0,
				m[3,0],m[3,1],m[3,2],0,1
			};
		}
		void ChangeMatrixTargets()
		{
			ColourChanged = true;

			// Any mode not listed here falls back to the identity target.
			switch (_s.Settings.CurrentColourMode.Mode)
			{
				case ColourMode.Invert:
					Invert(_s.Settings.ColourInvertType, _s.Settings.ColourInvertSaturation);
					break;
				case ColourMode.Adjust:
					Adjust(_s.Settings.ColourAdjustType, _s.Settings.ColourAdjustAmount, _s.Settings.ColourAdjustSimulate);
					break;
				case ColourMode.Tint:
					Tint(_s.Settings.ColourTint, _s.Settings.ColourTintAmount);
					break;
				case ColourMode.Contrast:
					Contrast(_s.Settings.ColourContrast, _s.Settings.ColourContrastAmount, _s.Settings.ColourContrastInvert);
					break;
				default:
					Default();
					break;
			}
		}
		/// <summary>
		/// Not clamped: amount 0 gives Value1, 1 gives Value2, and values outside 0..1 extrapolate;
		/// e.g. Lerp(-0.25, 0.5, 0.4) = -0.25 + 0.75 × 0.4 = 0.05.
		/// </summary>
		float Lerp(float Value1, float Value2, float amount)
		{
			return Value1 + (Value2 - Value1) * amount;
		}
		void Default()
		{
			target = new Matrix(4, 3, (i, j) => i == j ? 1 : 0);
		}
		/// <summary>
		/// At sat 0 both modes give the same matrix: -0.25 everywhere in the 3×3 part with offsets
		/// 0.75. At sat 1, Colour has -1 on the diagonal, 0 off it and offset 1, so each channel
		/// becomes 1 minus itself; Brightness has 0.5 and -0.75 with offset 1. A type not listed
		/// leaves target unchanged.
		/// </summary>
		void Invert(InvertMode type, float sat)
		{
			switch (type)
			{
				case InvertMode.Brightness:
					{
						float l = Lerp(-0.25f, 0.5f, sat);
						float d = Lerp(-0.25f, -0.75f, sat);
						float lb = Lerp(0.75f, 1f, sat);
						target = new Matrix(4, 3,
						 l, d, d,
						 d, l, d,
						 d, d, l,
						 lb, lb, lb
					 );
					}
					break;
				case InvertMode.Colour:
					{
						float l = Lerp(-0.25f, -1f, sat);
						float d = Lerp(-0.25f, 0, sat);
						float lb = Lerp(0.75f, 1f, sat);
						target = new Matrix(4, 3,
						 l, d, d,
						 d, l, d,
						 d, d, l,
						 lb, lb, lb
					 );
					}
					break;
			}
		}
		void Adjust(AdjustMode type, float amount, bool sim)
		{
			// With simulation off the amount is negated, so each Lerp below extrapolates past the
			// identity on the far side from the simulated matrix.
			if (!sim)
				amount = -amount;
			// At amount 0 every case is the identity. For any amount, the three entries of each
			// column of the 3×3 part add to 1; e.g. Deuteranomaly column 0 is (1 - 0.6a) + 0.6a +
			// 0 = 1.
			switch (type)
			{
				case AdjustMode.Deuteranomaly:
					target = new Matrix(4, 3,
						Lerp(1, 0.4f, amount), 0.35f * amount, -0.1f * amount,
						0.6f * amount, Lerp(1, 0.6f, amount), 0.2f * amount,
						0, 0.05f * amount, Lerp(1, 0.9f, amount),
						0, 0, 0
					);
					break;
				case AdjustMode.Protanomaly:
					target = new Matrix(4, 3,
						Lerp(1, 0.1f, amount), 0.1f * amount, 0.05f * amount,
						0.95f * amount, Lerp(1, 0.8f, amount), -0.05f * amount,
						-0.05f * amount, 0.1f * amount, Lerp(1, 1, amount),
						0, 0, 0
					);
					break;
				case AdjustMode.Tritanomaly:
					target = new Matrix(4, 3,
						Lerp(1, 0.85f, amount), 0, -0.05f * amount,
						0, Lerp(1, 0.85f, amount), 0.95f * amount,
						0.15f * amount, 0.15f * amount, Lerp(1, 0.1f, amount),
						0, 0, 0
					);
					break;
				// At amount 1 all three columns become (0.309, 0.609, 0.082), so the columns are
				// identical.
				case AdjustMode.Monochromacy:
					target = new Matrix(4, 3,
						(Lerp(1, 0.309f, amount)), 0.309f * amount, 0.309f * amount,
						0.609f * amount, (Lerp(1, 0.609f, amount)), 0.609f * amount,
						0.082f * amount, 0.082f * amount, (Lerp(1, 0.082f, amount)),
						0, 0, 0
					);
					break;
			}
		}
		void Tint(TintColour tint, float amount)
		{
			// Since f is 0, gray is 1 - amount and g2a is always 0. Lowercase r, g, b move from 1
			// down to 0.309, 0.609 and 0.082, uppercase R, G, B rise from 0 to those weights, and
			// the names ending in 2 use half the weights. Every case below is the identity at
			// amount 0. At amount 1, Red has column 0 = (0.309, 0.609, 0.082) and zeros in the
			// other columns.
			float f = 0f;
			float l = 0.309f;
			float d = 0.609f;
			float lb = 0.082f;
			float f2 = 0.5f;
			float l2 = 0.309f * f2;
			float d2 = 0.609f * f2;
			float lb2 = 0.082f * f2;
			float r = Lerp(1, l, amount);
			float g = Lerp(1, d, amount);
			float b = Lerp(1, lb, amount);
			float r2 = Lerp(1, l2, amount);
			float g2 = Lerp(1, d2, amount);
			float b2 = Lerp(1, lb2, amount);
			float R = l * amount;
			float G = d * amount;
			float B = lb * amount;
			float R2 = l2 * amount;
			float G2 = d2 * amount;
			float B2 = lb2 * amount;
			float gray = Lerp(1, f, amount);
			float g2a = f * amount;
			var choice = (int)tint;
			// Party mode ignores the configured tint and picks a random one instead.
			if (_s.Settings.ColourTintParty)
			{
				// Each index halves the period: 256, 128, 64, 32 or 16 divided by deltaTime, so
				// index 2 with deltaTime 0.5 gives 128 steps. Any other index leaves randomTimer
				// as it was.
				switch (_s.Settings.ColourTransitionIndex)
				{
					case 0: randomTimer = (int)(256 / deltaTime); break;
					case 1: randomTimer = (int)(128 / deltaTime); break;
					case 2: randomTimer = (int)(64 / deltaTime); break;
					case 3: randomTimer = (int)(32 / deltaTime); break;
					case 4: randomTimer = (int)(16 / deltaTime); break;
				}
				// Keeps picking until the choice differs from the previous one and is not Black.
				do
					choice = random.Next(0, Enum.GetNames(typeof(TintColour)).Length);
				while (Math.Abs(choice - randomPre) < 1 || choice == (int)TintColour.Black);
				randomPre = choice;
			}
			// An index that matches no case leaves target unchanged.
			switch ((TintColour)choice)
			{
				case TintColour.Orange:
					target = new Matrix(4, 3,
						r, R2, g2a,
						G, g2, g2a,
						B, B2, gray,
						0, 0, 0
					);
					break;
				case TintColour.Yellow:
					target = new Matrix(4, 3,
						r, R, g2a,
						G, g, g2a,
						B, B, gray,
						0, 0, 0
					);
					break;
				case TintColour.Lime:
					target = new Matrix(4, 3,
						r2, R, g2a,
						G2, g, g2a,
						B2, B, gray,
						0, 0, 0
					);
					break;
				case TintColour.Green:
					target = new Matrix(4, 3,
						gray, R, g2a,
						g2a, g, g2a,
						g2a, B, gray,
						0, 0, 0
					);
					break;
				case TintColour.Emerald:
					target = new Matrix(4, 3,
						gray, R, R2,
						g2a, g, G2,
						g2a, B, b2,
						0, 0, 0
					);
					break;
				case TintColour.Cyan:
					target = new Matrix(4, 3,
						gray, R, R,
						g2a, g, G,
						g2a, B, b,
						0, 0, 0
					);
					break;
				case TintColour.Azure:
					target = new Matrix(4, 3,
						gray, R2, R,
						g2a, g2, G,
						g2a, B2, b,
						0, 0, 0
					);
					break;
				case TintColour.Blue:
					target = new Matrix(4, 3,
						gray, g2a, R,
						g2a, gray, G,
						g2a, g2a, b,
						0, 0, 0
					);
					break;
				case TintColour.Purple:
					target = new Matrix(4, 3,
						r2, g2a, R,
						G2, gray, G,
						B2, g2a, b,
						0, 0, 0
					);
					break;
				case TintColour.Magenta:
					target = new Matrix(4, 3,
						r, g2a, R,
						G, gray, G,
						B, g2a, b,
						0, 0, 0
					);
					break;
				case TintColour.Rose:
					target = new Matrix(4, 3,
						r, g2a, R2,
						G, gray, G2,
						B, g2a, b2,
						0, 0, 0
					);
					break;
				case TintColour.Red:
					target = new Matrix(4, 3,
						r, g2a, g2a,
						G, gray, g2a,
						B, g2a, gray,
						0, 0, 0
					);
					break;
				// Puts r on all three diagonal entries and zeros elsewhere, so every channel is
				// scaled by the same 1 - 0.691 × amount.
				case TintColour.Black:
					target = new Matrix(4, 3,
						r, g2a, g2a,
						g2a, r, g2a,
						g2a, g2a, r,
						0, 0, 0
					);
					break;
			}
		}
		/// <summary>
		/// Every non-inverted matrix is the identity at amount 0. For example, FullColour without
		/// invert at amount 1 has 1.35 on the diagonal, 0.325 off it and offset -0.5. A mode not
		/// listed leaves target unchanged.
		/// </summary>
		void Contrast(ContrastMode type, float amount, bool invert)
		{
			switch (type)
			{
				case ContrastMode.FullColour:
					if (!invert)
					{
						float p = Lerp(1f, 1.35f, amount);
						float f2 = Lerp(0f, 0.325f, amount);
						float l2 = Lerp(0f, -0.5f, amount);
						target = new Matrix(4, 3,
							p, f2, f2,
							f2, p, f2,
							f2, f2, p,
							l2, l2, l2
						);
					}
					else
					{
						float f2 = Lerp(0.75f, -0.25f, amount);
						float p = Lerp(-0.875f, -0.875f, amount);
						float l2 = Lerp(1f, 1.5f, amount);
						target = new Matrix(4, 3,
							f2, p, p,
							p, f2, p,
							p, p, f2,
							l2, l2, l2
						);
					}
					break;
				case ContrastMode.BlackAndWhite:
					if (!invert)
					{
						// At amount 1 every entry of the 3×3 part is 0.375, so the three columns
						// are identical.
						float p = Lerp(1f, 0.375f, amount);
						float f2 = Lerp(0f, 0.375f, amount);
						float l2 = Lerp(0f, -0f, amount);
						target = new Matrix(4, 3,
							p, f2, f2,
							f2, p, f2,
							f2, f2, p,
							l2, l2, l2
						);
					}
					else
					{
						float f2 = Lerp(0.5f, -0.375f, amount);
						float p = Lerp(-0.75f, -0.375f, amount);
						float l2 = Lerp(1f, 1f, amount);
						target = new Matrix(4, 3,
							f2, p, p,
							p, f2, p,
							p, p, f2,
							l2, l2, l2
						);
					}
					break;
				case ContrastMode.BlackAndYellow:
					if (!invert)
					{
						float l = Lerp(1f, 0.375f, amount);
						float d = Lerp(1f, -0.375f, amount);
						float d2 = Lerp(0f, 0.375f, amount);
						float l2 = Lerp(0f, -0.375f, amount);
						float u = Lerp(0f, 0f, amount);
						float r = 0f;
						target = new Matrix(4, 3,
							l, d2, l2,
							d2, l, l2,
							d2, d2, d,
							u, u, r
						);
					}
					else
					{
						float d = Lerp(0.5f, -0.375f, amount);
						float d2 = Lerp(-0.75f, -0.375f, amount);
						float d3 = Lerp(1f, 1f, amount);
						float r = Lerp(1f, 0f, amount);
						target = new Matrix(4, 3,
							d, d2, d2,
							d2, d, d2,
							d2, d2, d,
							d3, d3, r
						);
					}
					break;
				case ContrastMode.BlueAndYellow:
					if (!invert)
					{
						float l = Lerp(1f, 0.375f, amount);
						float d = Lerp(1f, -0.375f, amount);
						float d2 = Lerp(0f, 0.375f, amount);
						float l2 = Lerp(0f, -0.375f, amount);
						float u = Lerp(0f, -0f, amount);
						float r = Lerp(0f, 1.1f, amount);
						target = new Matrix(4, 3,
							l, d2, l2,
							d2, l, l2,
							d2, d2, d,
							u, u, r
						);
					}
					else
					{
						float d = Lerp(0.5f, -0.375f, amount);
						float d2 = Lerp(0.5f, 0.375f, amount);
						float d3 = Lerp(-0.75f, -0.375f, amount);
						float d4 = Lerp(-0.75f, 0.375f, amount);
						float d5 = Lerp(1f, 1f, amount);
						float d6 = Lerp(1f, 0f, amount);
						target = new Matrix(4, 3,
							d, d3, d4,
							d3, d, d4,
							d3, d3, d2,
							d5, d5, d6
						);
					}
					break;
				case ContrastMode.BlueAndWhite:
					if (!invert)
					{
						float d = Lerp(1f, 0.375f, amount);
						float d2 = Lerp(1f, 0.375f, amount);
						float d3 = Lerp(0f, 0.375f, amount);
						float d4 = Lerp(0f, 0.375f, amount);
						float d5 = Lerp(0f, -0f, amount);
						float d6 = Lerp(0f, 1.0f, amount);
						target = new Matrix(4, 3,
							d, d3, d4,
							d3, d, d4,
							d3, d3, d2,
							d5, d5, d6
						);
					}
					else
					{
						float d = Lerp(0.5f, -0.375f, amount);
						float d2 = Lerp(0.5f, 0f, amount);
						float d3 = Lerp(-0.75f, -0.375f, amount);
						float d4 = Lerp(-0.75f, 0f, amount);
						float d5 = Lerp(1f, 1f, amount);
						float d6 = Lerp(1f, 1f, amount);
						target = new Matrix(4, 3,
							d, d3, d4,
							d3, d, d4,
							d3, d3, d2,
							d5, d5, d6
						);
					}
					break;
			}
		}
		public void ColourUpdateStep(double dt)
		{
			// Stored first so that a Tint call made later in this same step uses this delta.
			deltaTime = dt;
			if (ColourChanged)
			{
				// With no transition rate, the matrix jumps straight to target.
				if (_s.Settings.ColourTransition == null)
				{
					current = target;
				}
				else
				{
					float transition = _s.Settings.ColourTransition.Value * (float)dt;
					// Works as a damped spring: each step adds rate × dt times the remaining gap
					// to speed, then multiplies by ColourFric. E.g. with rate × dt = 0.5, gap 1
					// and speed 0, speed becomes 0.15; on the next step the gap is 0.85 and speed
					// becomes 0.3 × (0.15 + 0.425) = 0.1725.
					speed = ColourFric * (speed + transition * (target - current));
					current += speed;
				}
				_magnifier.UpdateColour(MatrixToColourArray(current));


				// In party mode the snap below is skipped; once the countdown reaches zero,
				// ChangeMatrixTargets picks a new tint and resets randomTimer.
				if (_s.Settings.CurrentColourMode.Mode == ColourMode.Tint && _s.Settings.ColourTintParty)
				{
					if (randomTimer > 0)
						randomTimer--;
					else
					{
						randomTimer = 0;
						ChangeMatrixTargets();
					}
				}
				else if (Math.Abs(target[0, 0] - current[0, 0]) < 0.01 &&
					Math.Abs(target[1, 1] - current[1, 1]) < 0.01 &&
					Math.Abs(target[2, 2] - current[2, 2]) < 0.01)
				{
					// Only the three diagonal entries are compared, within 0.01; differences left
					// in other entries are dropped here too, and speed is cleared so leftover
					// velocity does not push current off again.
					current = target;
					speed = new Matrix(4, 3, (i, j) => 0);
				}
			}
		}
	}
}
