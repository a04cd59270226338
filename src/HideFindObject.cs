using UnityEngine;

//Скрипт, контролирующий временное отображение подсвеченных предметов, чтобы показать игроку последовательность задания.
public class HideFindObject : MonoBehaviour {

	//Номер задания, после которого этот объект исчезнет.
	public int TaskNumber;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// Checked every frame, so the marker goes away as soon as Task moves past TaskNumber, e.g.
		// TaskNumber 3 vanishes when Task becomes 4.
		if (VariblesGlobal.Task>TaskNumber)
		{
			Destroy(gameObject);
		}
	}
}
