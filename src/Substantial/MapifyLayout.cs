/*
 * Two layout orientations, horizontal and vertical.
 */
namespace Substantial {
	public enum MapifyLayout {
		Horizontal,
		Vertical
	}
}
