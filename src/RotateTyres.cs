/*
 * Spins the tyres while the car moves and pauses or resumes its hoMove component as the tagged
 * object comes within or leaves Range, with two flags making each call happen once per crossing.
 */
using UnityEngine;
using System.Collections;

public class RotateTyres : MonoBehaviour {

	public Transform[] Tyres;
	[HideInInspector]
	public bool isMoving = true;

    public string ReferenceTag;

	public int Range;

    private GameObject player;

    private bool callPauseOnce;
    private bool callResumeOnce;

    // Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () 
    {
        // Looked up each frame; with no tagged object, the car is neither paused nor resumed.
        player = GameObject.FindGameObjectWithTag(ReferenceTag);

		if (isMoving)
		{
			foreach (Transform tyre in Tyres) 
			{
				Rotate(tyre);
			}
		}

        if (player != null)
        {
            float distanceOfPlayer = Vector3.Distance(player.transform.position, gameObject.transform.position);

            // A distance equal to Range, e.g. 10 with Range 10, counts as out of range and
            // resumes.
            if (distanceOfPlayer < Range)
            {
                if (!callPauseOnce)
                    PauseCar();
            }
            else
            {
                if (!callResumeOnce)
                    ResumeCar();
            }
        }
	}

	void Rotate(Transform tyre)
	{
		// Fixed 30 degrees per frame, so spin speed follows frame rate.
		tyre.Rotate(30,0,0);
	}
    
    void ResumeCar()
    {
        gameObject.GetComponent<hoMove>().Resume();
        StartCoroutine(Wait());
        isMoving = true;
        callResumeOnce = true;
        callPauseOnce = false;
    }

    void PauseCar()
    {
        gameObject.GetComponent<hoMove>().Pause();
        StartCoroutine(Wait());
        isMoving = false;
        callPauseOnce = true;
        callResumeOnce = false;
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(2f);
    }
}
