// Plays Unity's part for EnemyHP; arguments: level, score, the tag of each hit, all in one frame.
using System;
using UnityEngine;
using UnityEngine.UI;

MApplication.CurrentLevel = int.Parse(args[0]);
Text label = new Text { name = "ScoreValueLabel_iii", text = args[1] };
Image fill = new Image { name = "Fill_iii" };
EnemyHP enemy = new EnemyHP { name = "Enemy", Vzriv = new GameObject { name = "Vzriv" } };
enemy.SendMessage("Start");
for (int i = 2; i < args.Length; i++)
{
	enemy.SendMessage("OnTriggerEnter", new Collider { name = args[i], tag = args[i] });
	Console.WriteLine("hp " + enemy.hp + ", score " + label.text + ", fill " + fill.fillAmount);
}
Console.WriteLine(string.Join(" ", GameObject.scene.ConvertAll(o => o.name)));
