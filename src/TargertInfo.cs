/*
 * Fills a shared table of mode description strings when its Start runs, for other code to read by
 * index. English texts sit at 0 to 9 and Russian texts for the same modes at 20 to 29, so the
 * Russian entry for mode n is at n + 20.
 */
using UnityEngine;

public class TargertInfo : MonoBehaviour
{
    /// <summary>
    /// Fixed size of 50; slots not assigned in Start stay null, and every slot is null until that
    /// Start has run.
    /// </summary>
    public static string[] buttonInfo = new string[50];

    /// <summary>
    /// Runs once when this component starts; without an active TargertInfo in the scene the table
    /// keeps its null entries.
    /// </summary>
    void Start()
    {
        // Each mode entry gives the hits needed per target, the goal (most points, most targets or
        // least time) and the recommended fire type.
        buttonInfo [0] = " Hit every target 10 times.\n You have to get maximum hitpoints.\n Fire type: Semi ";
        buttonInfo [1] = " Hit every target 1 time.\n You have to get maximum hitpoints.\n Fire type: Semi ";
        buttonInfo [2] = " Hit every target for any time.\n You have to get maximum hitpoints.\n Fire type: Semi ";
        buttonInfo [3] = " Hit every target 1 time.\n You have to do it as fast as possible.\n Fire type: Semi ";
        buttonInfo [4] = " Hit every target 7 times.\n You have to get maximum hitpoints.\n Fire type: Semi ";
        buttonInfo [5] = " Hit every target.\n You have to hit maximum targets.\n Fire type: Semi ";
        buttonInfo [6] = " Hit every target 5 time.\n You have to hit maximum targets\n Fire type: Semi ";
        // Mode 7 is the only mode whose text recommends automatic fire.
        buttonInfo [7] = " Hit every target 5 time.\n You have to do it as fast as possible.\n Fire type: Auto ";
        buttonInfo [8] = " Hit every target for any time.\n You have to do it as fast as possible.\n Fire type: Semi ";
        // Entry 9 is a longer story briefing for the zone mode, broken into lines with \n.
        buttonInfo [9] = " In the February of 2013 a secret military \n laboratory has been destroyed by a fragments \n of the meteorite. \n The experimental machine has been broken  \n and it caused changes in the time and space. \n During a disaster, all laboratory staff and security \n units disappeared. \n A few years later, missing people began to return. \n \n You are in the anomalous zone near the laboratory,\n which was destroyed by the meteorite. \n Time in the area is limited. You may extend the time \n by exploding blue barrels with a special substance. \n Survive in the area for the maximum time. \n Kill as much zombies as possible. ";

        // Each Russian text mirrors the English text 20 slots below it; when editing a mode,
        // update both.
        buttonInfo [20] = " Пoразитe каждую цель 10 раз.\n Получите максимальный результат.\n Рекомендуемый тип огня : Одиночный ";
        buttonInfo [21] = " Пoразитe каждую цель 1 раз.\n Получите максимальный результат.\n Рекомендуемый тип огня : Одиночный ";
        buttonInfo [22] = " Пoразитe каждую цель \n Получите максимальный результат.\n Рекомендуемый тип огня : Одиночный ";
        buttonInfo [23] = " Пoразитe каждую цель 1 раз .\n Сделайте это за минимальное время.\n Рекомендуемый тип огня : Одиночный ";
        buttonInfo [24] = " Пoразитe каждую цель 7 раз.\n Получите максимальный результат.\n Рекомендуемый тип огня : Одиночный ";
        buttonInfo [25] = " Пoразитe каждую цель .\n Поразите все цели на площадке.\n Рекомендуемый тип огня : Одиночный  ";
        buttonInfo [26] = " Пoразитe каждую цель 5 раз .\n Поразите все цели на площадке.\n Рекомендуемый тип огня : Одиночный ";
        buttonInfo [27] = " Пoразитe каждую цель 5 раз .\n Сделайте это за минимальное время.\n Рекомендуемый тип огня : Автоматический  ";
        buttonInfo [28] = " Пoразитe каждую цель  .\n Сделайте это за минимальное время.\n Рекомендуемый тип огня : Одиночный ";
        // Entry 29 is the Russian briefing that matches entry 9.
        buttonInfo [29] = " В феврале 2013 года  осколки метеорита,\n разрушили секретную военную лабораторию.\n Поврежденная, экспериментальная установка, \n вызвала  изменение свойств пространства и\n времени.\n Во время катастрофы, весь персонал лаборатории и \n спасательные подразделения исчезли.\n Через несколько лет,  пропавшие люди начали\n возвращаться.\n \n Вы находитесь в аномальной зоне, \n рядом, с разрушенной метеоритом, лабораторией.\n Время нахождения в зоне ограничено.\n Продлить время , можно взрывая синие бочки,\n со специальным веществом.\n Продержитесь в зоне максимальное время.\n Уничтожьте, как можно больше,\n нападающих на вас зомби.";
    }

    void Update()
    {
        
    }
}
