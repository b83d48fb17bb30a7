/*
 * Tracks an enemy's hit points and updates the score display when it dies. Each trigger contact
 * with a "GoodBullet" costs one point and destroys the bullet. At zero, the enemy explodes, 100 is
 * added to the score text and the fill bar is set to score divided by a level-based maximum.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnemyHP : MonoBehaviour
{
	public GameObject scoreValue;
	public GameObject starsValue;
	public GameObject Vzriv;
	public int hp = 3;
	private int win_range;
	private int max_score;
	
	private GameObject go;
	
	public AudioClip myClip;
	private AudioSource audiosource;
	
	void Start ()
	{
		audiosource = GetComponent<AudioSource>();
		// Level 3 gives 1000 + 2*200 = 1400, so max_score is 700, and a score of 350 fills half
		// the bar.
		win_range = 1000 + (MApplication.CurrentLevel-1) * 200;
		max_score = win_range / 2;
		GameObject scoreValue = GameObject.Find ("ScoreValueLabel_iii");
		if (scoreValue != null) {
			GameObject.Find ("Fill_iii").GetComponent<Image>().fillAmount = float.Parse(scoreValue.GetComponent<Text>().text) / max_score;
		}
	}
	void Update ()
	{
	}
	void OnTriggerEnter(Collider cl)
	{
		if (cl.collider.tag == "GoodBullet") 
		{
			this.hp--;
			// With the default hp of 3, this is reached on the third hit.
			if (hp == 0)//если у врага закончились хп
			{
				GameObject Ex = Instantiate(Vzriv, transform.position, Quaternion.identity);
				Destroy(Ex, 2.0f);
				Destroy (gameObject);
				GameObject value = GameObject.Find ("ScoreValueLabel_iii");
				if (value != null) {
					value.GetComponent<Text>().text = (int.Parse(value.GetComponent<Text>().text)+100).ToString();
					GameObject.Find ("Fill_iii").GetComponent<Image>().fillAmount = float.Parse(value.GetComponent<Text>().text) / max_score;
				}
				
			}

			// The bullet is removed on every hit, including the killing one.
			Destroy (cl.collider.gameObject);
		}
		if (cl.collider.tag == "Main") 
		{
		}
	}
}
