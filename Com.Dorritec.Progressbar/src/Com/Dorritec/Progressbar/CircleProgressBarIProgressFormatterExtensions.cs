/*
 * Wraps the formatter's FormatFormatted result as a plain string, returning null when that result
 * is null.
 */
namespace Com.Dorritec.Progressbar {
	public static class CircleProgressBarIProgressFormatterExtensions {
		public static string Format (this CircleProgressBar.IProgressFormatter self, int p0, int p1)
		{
			var result = self.FormatFormatted (p0, p1);

			return result?.ToString ();
		}
	}
}
