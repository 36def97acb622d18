using UnityEngine;

/// <summary>
/// Flies the pigeon across the screen while enabled, from the right edge to the left. The
/// GameManager shows the pigeon after its idle time; a tap on it (birdButtonClick) pays the bonus
/// and holds this flight while the white bird animates. Once past the left edge the pigeon hides and
/// the idle count starts again.
/// </summary>
public class birdArrival : MonoBehaviour
{
	public float speed = 60f;
	public float startX = 420f;
	public float endX = -420f;
	GameManager gm;

	void OnEnable()
	{
		gm = (GameManager)FindObjectOfType(typeof(GameManager));
		if (transform.localPosition.x <= endX || transform.localPosition.x > startX)
		{
			transform.localPosition = new Vector3(startX, transform.localPosition.y, transform.localPosition.z);
		}
	}

	void Update()
	{
		transform.localPosition = new Vector3(transform.localPosition.x - speed * Time.deltaTime, transform.localPosition.y, transform.localPosition.z);
		if (transform.localPosition.x <= endX)
		{
			gm.pegionNormal.SetActive(true);
			gm.pegionObjectTimer = 0;
			gameObject.SetActive(false);
		}
	}
}
