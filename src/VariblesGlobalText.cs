/*
 * Holds the game's player-facing text (character names, mission dialogue, item labels, menu
 * captions and status messages) in public static string fields that other scripts read without a
 * reference to this component. Start first fills every field with English text, then overwrites
 * the fields with Russian text when the device language is Russian. The fields are static and
 * start as null, so anything that reads them before an enabled instance has run Start gets null.
 * Every instance's Start rewrites the same shared fields, so the last one to run decides the
 * values.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once on each enabled instance of this component. That call is the only place
/// these fields get their values.
/// </summary>
public class VariblesGlobalText : MonoBehaviour
{
    /// <summary>
    /// Name1 to Name12 pair with the numbered Task fields below. Name13 has no task of its own.
    /// </summary>
    public static string Name1;
    public static string Name2;
    public static string Name3;
    public static string Name4;
    public static string Name5;
    public static string Name6;
    public static string Name7;
    public static string Name8;
    public static string Name9;
    public static string Name10;
    public static string Name11;
    public static string Name12;
    public static string Name13;

    /// <summary>
    /// Short mission headings. The same number across Name, TaskNtitle, TaskN and TaskNask
    /// describes one mission.
    /// </summary>
    public static string Task1title;
    public static string Task2title;
    public static string Task3title;
    public static string Task4title;
    public static string Task5title;
    public static string Task6title;
    public static string Task7title;
    public static string Task8title;
    public static string Task9title;
    public static string Task10title;
    public static string Task11title;
    public static string Task12title;

    /// <summary>
    /// The request a character makes, shown as a line of dialogue beginning with a dash.
    /// </summary>
    public static string Task1;
    public static string Task2;
    public static string Task3;
    public static string Task4;
    public static string Task5;
    public static string Task6;
    public static string Task7;
    public static string Task8;
    public static string Task9;
    public static string Task10;
    public static string Task11;
    public static string Task12;

    /// <summary>
    /// The reply text for each mission, beginning with thanks. It also points the player to the
    /// next mission or place, so changing one reply can break the hints that lead from one mission
    /// to the next.
    /// </summary>
    public static string Task1ask;
    public static string Task2ask;
    public static string Task3ask;
    public static string Task4ask;
    public static string Task5ask;
    public static string Task6ask;
    public static string Task7ask;
    public static string Task8ask;
    public static string Task9ask;
    public static string Task10ask;
    public static string Task11ask;
    public static string Task12ask;

    /// <summary>
    /// Item labels. The numbering does not follow the task order: FindOBJ1 is the saw asked for in
    /// Task3 and FindOBJ2 is the screwdriver from Task1, so look up an item by its text rather than
    /// by its task number.
    /// </summary>
    public static string FindOBJ1;
    public static string FindOBJ2;
    public static string FindOBJ3;
    public static string FindOBJ4;
    public static string FindOBJ5;
    public static string FindOBJ6;
    public static string FindOBJ7;
    public static string FindOBJ8;
    public static string FindOBJ9;
    public static string FindOBJ10;
    public static string FindOBJ11;
    public static string FindOBJ12;

    /// <summary>
    /// Heading text for message popups.
    /// </summary>
    public static string MessageTitle;

    /// <summary>
    /// Menu, shop and hint captions. Each number is assigned the same kind of text in both
    /// languages below, so a new caption needs a value in both blocks.
    /// </summary>
    public static string UI1;
    public static string UI2;
    public static string UI3;
    public static string UI4;
    public static string UI5;
    public static string UI6;
    public static string UI7;
    public static string UI8;
    public static string UI9;
    public static string UI10;
    public static string UI11;
    public static string UI12;
    public static string UI13;
    public static string UI14;
    public static string UI15;
    public static string UI16;
    public static string UI17;
    public static string UI18;
    public static string UI19;
    public static string UI20;
    public static string UI21;
    public static string UI22;
    public static string UI23;

    /// <summary>
    /// Shown when a video the player asked for is not ready yet.
    /// </summary>
    public static string ADerror;

    /// <summary>
    /// Labels for water, food, the four floors, the house and dog, and bones. Game10, without the
    /// O, holds the house key label that belongs with GameO7 to GameO9.
    /// </summary>
    public static string GameO1;
    public static string GameO2;
    public static string GameO3;
    public static string GameO4;
    public static string GameO5;
    public static string GameO6;
    public static string GameO7;
    public static string GameO8;
    public static string GameO9;
    public static string Game10;


    /// <summary>
    /// All English values are assigned first and the language switch comes after. Any field a
    /// language branch leaves out therefore keeps its English text instead of staying null.
    /// </summary>
    void Start() {

        // English defaults. For every language other than Russian these are the final values.
        Name1 = "Teacher Garrison";
        Task1title = "Closed door.";
        Task1 = "- Help to open the door on the 4th floor. Find a screwdriver on the 3rd floor.";
        Task1ask = "- Thanks! A teacher of history was looking for you in the classroom №4-7.";

        Name2 = "Teacher of history";
        Task2title = "The lost handbag.";
        Task2 = "- I forgot my handbag somewhere, help me find it. Today, I was only in the cafeteria on the 1st floor and in the WC on the 2nd floor.";
        Task2ask = "- Thanks! Help the teacher of philosophy.";

        Name3 = "Teacher of philosophy";
        Task3title = "Repair the cabinet.";
        Task3 = "- Someone broke the cabinet. I need to repair it. Please, bring me a saw from the 2nd floor.";
        Task3ask = "- Thanks! Go to the 3rd floor. You will find coins for chocolates in the classroom №3-1.";

        Name4 = "Teacher 4";
        Task4title = "I love sweets.";
        Task4 = "- Please, bring me some sweets from the cafeteria.";
        Task4ask = "- Thanks! The 3rd floor is flooded. Please, go there and see what is going on.";

        Name5 = "Teacher 5";
        Task5title = "Flood.";
        Task5 = "- Help me. I need a tool \u001F\u001F- a key from the 4th floor.";
        Task5ask = "- Thanks! What is this noise coming from the 3rd floor?";

        Name6 = "Hooligan";
        Task6title = "Bad boys.";
        Task6 = "- We will not let you go further! Bring us some donuts, and, maybe, we will rethink.";
        Task6ask = "- Thanks! You may go now. Someone was looking for you on the 2nd floor.";

        Name7 = "Dylan";
        Task7title = "Dice.";
        Task7 = "- Bring us the dice, and we will let you go. It is in the recreation room on the 3rd floor.";
        Task7ask = "- Thanks! You may go now. Did you see Steve? He was very sad today.";

        Name8 = "Steve";
        Task8title = "The lost car.";
        Task8 = "- I lost my toy car. Help me find it. I was only on the 3rd floor today.";
        Task8ask = "- Thanks! Do you feel that delicious smell of cocoa? I think the smell is coming from the classroom №2-5.";

        Name9 = "Teacher 9";
        Task9title = "Cocoa.";
        Task9 = "- I left cocoa in my classroom on the 1st floor. Please, bring it to me, and I will treat you.";
        Task9ask = "- Thanks! Now help my friend in the classroom №1-6.";

        Name10 = "Teacher 10";
        Task10title = "Scissors.";
        Task10 = "- Help me find my scissors. They may be on the 3rd or on the 4th floor.";
        Task10ask = "- Thanks! Our projector does not work. It seems that there are problems with electricity. Find out what has happened in the classroom №1-5.";

        Name11 = "Teacher 11";
        Task11title = "The broken gear-wheel.";
        Task11 = "- It seems that one of the gear-wheels does not work. Find a new gear-wheel on the 2nd or on the 4th floor.";
        Task11ask = "- Thanks! It's time to go home, goodbye. Go to home.";

        // The principal's mission sends the player for the gate key, and its reply sends the
        // player home.
        Name12 = "Principal";
        Task12title = "Closed door.";
        Task12 = "- The gate key is in my classroom on the 2nd floor but the door got jammed. You can see a flower on the window from the yard. Try to get it.";
        Task12ask = "- Thanks! Go home now, have a safe trip!";

        // Name13 has the same value in both languages because it is also quoted inside UI15.
        Name13 = "BadBoy";


        // Labels that must fit in item slots.
        FindOBJ1 = "Saw";
        FindOBJ2 = "Screwdriver";
        FindOBJ3 = "Handbag";
        FindOBJ4 = "Scissors";
        FindOBJ5 = "Gear-wheel";
        FindOBJ6 = "Key";
        FindOBJ7 = "Donuts";
        FindOBJ8 = "Key x8";
        FindOBJ9 = "Sweets";
        // The newline splits the label over two lines wherever the text is displayed.
        FindOBJ10 = "Toy\n car";
        FindOBJ11 = "Dice";
        FindOBJ12 = "Thermos with cocoa";

        MessageTitle = "Message";

        // UI2 to UI5 name stat bonuses, and UI11 is the message for a purchase the player cannot
        // afford.
        UI1 = "Play";
        UI2 = "Speed +1";
        UI3 = "Thirst -50%";
        UI4 = "Hunger -50%";
        UI5 = "Concealment+50%";
        UI6 = "Items which you already found and which you need to find.";
        UI7 = "Information";
        UI8 = "Items";
        UI9 = "Missions";
        UI10 = "Current mission";
        UI11 = "No enough money";

        // GameO3 to GameO6 name the floors one to four in order, the same floors the mission text
        // refers to.
        GameO1 = "Water";
        GameO2 = "Food";
        GameO3 = "1st Floor";
        GameO4 = "2nd Floor";
        GameO5 = "3rd Floor";
        GameO6 = "4th Floor";

        ADerror = "The video is not downloaded yet, try again later.";

        // Opening story text, followed by the first instruction, which points to the teacher who
        // gives Task1.
        UI12 = "Today is Monday. It's time to go to school.";
        UI13 = "You have been appointed today on duty. Go to the 4th floor and find Garrison's teacher.";

        // Prompts about locked characters, the BadBoy encounter and hunger.
        UI14 = "Character blocked. Watch the video. Click on the lock to unlock.";
        UI15 = "Run away or fight with a BadBoy.";
        UI16 = "You hungry";

        // Text for the home stage after the school missions: it asks the player to fetch a bone
        // from the cafeteria for the dog to find the house key.
        GameO7 = "My House";
        GameO8 = "My dog";
        UI17 = "You lost your house key. Feed your dog a bone and she will find you a key. Bone can be found in the cafeteria on the 1st floor of the school.";
        GameO9 = "Bones";
        Game10 = "House\n key";

        // Final message when the game is completed.
        UI18 = "You are well done! This is the end of the game ...";

        // Labels for the pause and settings menus.
        UI19 = "Return";
        UI20 = "Main menu";
        UI21 = "Setup";

        UI22 = "Sensitivity";
        // Warning that hooligans take money. It also appears in Russian below as UI23.
        UI23 = "If you have money, the hooligans will take it away.Beat them or run away.";
      

        // Application.systemLanguage reports the device's language as a SystemLanguage value. Only
        // Russian has a case and there is no default, so every other language falls through with
        // the English text left in place.
        switch (Application.systemLanguage)
        {
    // The Russian branch reassigns the fields in the same order as the English block, so each
    // entry here replaces the English value for that field.
    case SystemLanguage.Russian:

        Name1 = "Учитель";
        Task1title = "Закрытая дверь.";
        Task1 = "- Помоги открыть дверь на 4-ом этаже. Найди отвертку на 3-ем этаже.";
        Task1ask = "- Спасибо! Тебя искал учитель истории в кабинете №4-7";

        Name2 = "Учитель Истории";
        Task2title = "Потерянный портфель.";
        Task2 = "- Я забыл где-то свой портфель, помоги найти его. Я сегодня заходил только в столовую на 1-ом этаже и в туалет на 2-ом этаже.";
        Task2ask = "- Спасибо! Помоги учителю Философии.";

        Name3 = "Учитель Философии";
        Task3title = "Отремонтировать шкаф.";
        Task3 = "- Мне нужно починить шкаф, его кто-то сломал. Принеси, пожалуйста, мне пилу со второго этажа.";
        Task3ask = "- Спасибо! Иди на третий этаж, там в кабинете №3-1 есть тебе монетки на шоколадку.";

        Name4 = "Учитель 4";
        Task4title = "Люблю конфетки.";
        Task4 = "- Принеси мне, пожалуйста, конфетки из столовой.";
        Task4ask = "- Спасибо! Третий этаж затопило, посмотри, пожалуйста, что там.";

        Name5 = "Учитель 5";
        Task5title = "Потоп.";
        Task5 = "- Помоги мне. Мне нужен инструмент - ключ, на 4-ом этаже.";
        Task5ask = "- Спасибо! Что за шум там на третьем этаже.";

        Name6 = "Хулиган";
        Task6title = "Плохие мальчики.";
        Task6 = "- Мы тебя дальше не пустим, принесите нам пончики и мы подумаем.";
        Task6ask = "- Спасибо! Можешь проходить, тебя кто-то искал на втором этаже.";

        Name7 = "Дилан";
        Task7title = "Игровые кубики.";
        Task7 = "- Принеси нам игровые кубики и можешь проходить. Игровые кубики можешь найти в комнате отдыха на 3-ем этаже.";
        Task7ask = "- Спасибо! Можешь проходить. Ты видел Стива, он сегодня был очень грустный.";

        Name8 = "Стив";
        Task8title = "Потеренная машинка.";
        Task8 = "- Я потерял игрушечную машинку. Я сегодня был только на 3-ем этаже. Помоги найти.";
        Task8ask = "- Спасибо! Чувствуешь вкусный запах какао? Вроде запах идет из кабинета №2-5.";

        Name9 = "Учитель 9";
        Task9title = "Какао.";
        Task9 = "- Я оставил какао в своем кабинете на первом этаже. Принеси, пожалуйста, и я угощю тебя.";
        Task9ask = "- Спасибо! Помоги моему другу в кабинете №1-6.";

        Name10= "Учитель 10";
        Task10title = "Ножницы.";
        Task10 = "- Помоги найти ножницы они лежат на 3-ем или на 4-ом этаже.";
        Task10ask = "- Спасибо! У нас проектор не работает, похоже проблемы с электричеством, узнай что там в кабинете №1-5.";

        Name11= "Учитель 11";
        Task11title = "Сломанная шестеренка.";
        Task11 = "- Похоже одна шестеренка вышла из строя, найди новую на 2-ом или 4-ом этаже.";
        Task11ask = "- Спасибо! Пора собираться домой, пока. Иди домой.";

        Name12 = "Директор";
        Task12title = "Закрытая дверь.";
        Task12 = "- У меня в кабинете на втором этаж заклинило дверь, а там лежит ключ от ворот. Со двора видно цветок на окне. Попробуй достать.";
        Task12ask = "- Спасибо! Отправляйся домой, счастливой дороги.";

        // Left in Latin letters in the Russian set as well, to match the name used inside UI354's
        // BadBoy prompt text.
        Name13 = "BadBoy";

        FindOBJ1 = "Пила";
        FindOBJ2 = "Отвертка";
        FindOBJ3 = "Чемодан";
        FindOBJ4 = "Ножницы";
        FindOBJ5 = "Шестеренка";
        FindOBJ6 = "Ключ";
        FindOBJ7 = "Пончики";
        FindOBJ8 = "Ключ x8";
        FindOBJ9 = "Конфеты";
        // As in English, the newline splits the label over two lines.
        FindOBJ10 = "Игрушечная\n машинка";
        FindOBJ11 = "Игральные кости";
        FindOBJ12 = "Термос с какао";

        MessageTitle = "Сообщение";

        UI1 = "Играть";
        UI2 = "Скорость +1";
        UI3 = "Жажда -50%";
        UI4 = "Голод -50%";
        UI5 = "Скрытость +50%";
        UI6 = "Предметы которые вы нашли, и которые еще предстоит найти.";
        UI7 = "Информация";
        UI8 = "Предметы";
        UI9 = "Задания";
        UI10 = "Текущая задача";
        UI11 = "Не хватает денег.";

        GameO1 = "Вода";
        GameO2 = "Еда";
        GameO3 = "1 Этаж";
        GameO4 = "2 Этаж";
        GameO5 = "3 Этаж";
        GameO6 = "4 Этаж";

        // The Russian text for the same not-ready video message.
        ADerror = "Видео еще не загружено, попробуйте позже.";

        UI12 = "Сегодня понедельник. Пора идти в школу.";
        UI13 = "Вас назначили сегодня дежурным. Идите на 4 этаж и найдите учителя Гариссона.";

        UI14 = "Персонаж заблокирован. Посмотрите видео. Нажмите на замок, чтобы разблокировать.";
        UI15 = "Убегите или деритесь с BadBoy.";
        UI16 = "Вы голодны";

        GameO7 = "Мой Дом";
        GameO8 = "Моя собака";
        UI17 = "Вы потеряли ключ от дома. Покормите свою собаку косточкой и она найдет вам ключ. Кость можно найти в столовой на 1 этаже в школе.";
        GameO9 = "Кости";
        // The newline keeps the house key label on two lines, as in English.
        Game10 = "Ключ\n от дома";

        UI18 = "Вы молодец! Это конец игры...";

        UI19 = "Вернуться";
        UI20 = "Главное меню";
        UI21 = "Настройки";

        UI22 = "Чувствительность";
        UI23 = "Если у вас есть деньги, то хулиганы будут их отбирать. Бейте их или убегайте.";


        // The break ends the Russian case. Nothing after the switch changes the fields, so these
        // are the values other scripts read.
        break;
        }


    }

}
