/*
 * Answers a chat message typed into a TextMeshPro input field with one line picked at random from
 * public string arrays. OnChatInputEnd reads and clears the input, clears the output, then tests
 * keyword blocks from top to bottom. The first block that matches appends a random entry from its
 * own array and returns. Order therefore sets priority: a message matching several blocks is
 * answered only by the earliest one. If no block matches, a random errorMessages entry is shown
 * instead.
 */
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;

/// <summary>
/// This is a keyword chat bot. Each check below compares the whole message against plain
/// substrings, with no splitting into words; a few short words are matched only whole (\b).
/// </summary>
public class Chatroom : MonoBehaviour
{
    /// <summary>
    /// The typed message is read from here, and the field is emptied on every submission.
    /// </summary>
    public TMP_InputField chatInput;
    /// <summary>
    /// Holds only the newest reply, because it is emptied before each answer is appended.
    /// </summary>
    public TMP_Text chatOutput;
    /// <summary>
    /// Each array below is read by a single branch through Random.Range(0, Length), whose int upper
    /// bound is exclusive: with 3 entries it yields 0, 1 or 2. An empty array gives Range(0, 0),
    /// which returns 0, and indexing it throws IndexOutOfRangeException. So every array whose
    /// branch can be reached needs at least one entry.
    /// </summary>
    public string[] greetingMessages;
    public string[] thankYouMessages;
    public string[] errorMessages;
    public string[] SexReplies;
    public string[] WantSexReplies;
    public string[] chetory;
    public string[] salamati;
    public string[] pool;
    public string[] arena;
    public string[] GoodnessReplies;
    public string[] GayReplies;
    public string[] WomanLifeFreedomReplies;
    public string[] SoleimaniReplies;
    public string[] PoliticianReplies;
    public string[] UpdateReplies;
    public string[] love;
    public string[] game;
    public string[] IdReplies;
    public string[] KakaReplies;
    public string[] ComeOnReplies;
    public string[] internet;
    public string[] shoar;
    public string[] NewYearReplies;
    public string[] pedar;
    public string[] WhyReplies;
    public string[] ajab;
    public string[] VpnReplies;
    public string[] hijab;
    public string[] FeminismReplies;
    public string[] MasturbationReplies;
    public string[] dost;
    public string[] fortnite;
    public string[] freef;
    public string[] PlayStationReplies;
    public string[] XboxReplies;
    public string[] DollarReplies;
    public string[] InstagramReplies;
    public string[] JokeReplies;
    public string[] tash;
    public string[] HowIsLifeReplies;
    public string[] khan;
    public string[] CarReplies;
    public string[] amir;
    public string[] name;
    public string[] khosh;
    public string[] BtsReplies;
    public string[] skill;
    public string[] tatalo;
    public string[] khalse;
    public string[] PoutakReplies;
    public string[] GoodbyeReplies;
    public string[] AgeReplies;
    public string[] gosh;
    public string[] MyketReplies;
    public string[] ahang;
    public string[] WhereReplies;
    /// <summary>
    /// Every path through this method appends one array entry to the freshly cleared output and
    /// then ends, so each call shows a single reply.
    /// </summary>
    public void OnChatInputEnd()
    {
        // The message is captured before the field is cleared; reading it afterwards would give an
        // empty string.
        string message = chatInput.text;

        // Clear the input field
        chatInput.text = "";

        // Clear the output field
        chatOutput.text = "";

// Check if the message is a greeting
        if (Regex.IsMatch(message, @"\bسلام\b") || message.ToLower().Contains("hello") || message.ToLower().Contains("سلاااام"))
{
            // Select a random greeting message from the array
            int index = Random.Range(0, greetingMessages.Length);

            // Add the selected greeting message to the output field
            chatOutput.text += greetingMessages[index];
            return;
        }

        // Check if the message is a thank you message
        if (message.ToLower().Contains("ممنون") || message.ToLower().Contains("thank you") || message.ToLower().Contains("مرسی"))
{
            // Select a random thank you message from the array
            int index = Random.Range(0, thankYouMessages.Length);

            // Add the selected thank you message to the output field
            chatOutput.text += thankYouMessages[index];
            return;
        }

        // The short keywords in this long list also match inside any longer word that contains
        // them. Because this block is third, such messages are answered here ahead of every later
        // block.
        if (message.ToLower().Contains("سکس") || message.ToLower().Contains("کصکش") || message.ToLower().Contains("کیر") || message.ToLower().Contains("بده بکنیم") || message.ToLower().Contains("کسکش") || message.ToLower().Contains("مادرجنده") || message.ToLower().Contains("مادر جنده") || message.ToLower().Contains("حرومزاده") || message.ToLower().Contains("مادرتو") || message.ToLower().Contains("کیرم تو کص") || message.ToLower().Contains("تخم سگ") || message.ToLower().Contains("پدر باکره") || message.ToLower().Contains("کص ننت") || message.ToLower().Contains("کس ننت") || message.ToLower().Contains("کص مادرت") || message.ToLower().Contains("اسکل") || message.ToLower().Contains("کصخل") || message.ToLower().Contains("مادر قهوه") || message.ToLower().Contains("بی پدر") || message.ToLower().Contains("جنده") || message.ToLower().Contains("سگ پدر"))
{
            int index = Random.Range(0, SexReplies.Length);

            chatOutput.text += SexReplies[index];
            return;
        }

        // These are whole phrases with a space in them, so the two words must appear separated by
        // exactly one ordinary space, as written.
        if (message.ToLower().Contains("کص میخوام") || message.ToLower().Contains("کس میخوام") || message.ToLower().Contains("کون میخوام") || message.ToLower().Contains("واژن میخوام") || message.ToLower().Contains("کص بده") || message.ToLower().Contains("کون بده"))
{
            int index = Random.Range(0, WantSexReplies.Length);

            chatOutput.text += WantSexReplies[index];
            return;
        }

        // The HowIsLifeReplies block further down checks phrases that overlap these. Since this
        // block runs first, a message containing one of these keywords never reaches that block.
        if (message.ToLower().Contains("چطوری؟") || message.ToLower().Contains("چطوری") || message.ToLower().Contains("حالت چطوره؟") || message.ToLower().Contains("حالت خوبه") || message.ToLower().Contains("چه خبر؟") || message.ToLower().Contains("چه خبر"))
{
            int index = Random.Range(0, chetory.Length);

            chatOutput.text += chetory[index];
            return;
        }

        // Its first keyword starts with the greeting word, yet it reaches this block because the
        // greeting regex requires a whole word.
        if (message.ToLower().Contains("سلامتی") || message.ToLower().Contains("هیچی") || message.ToLower().Contains("خبری نیست") || message.ToLower().Contains("میگذره") || message.ToLower().Contains("میگذرونیم"))
{
            int index = Random.Range(0, salamati.Length);

            chatOutput.text += salamati[index];
            return;
        }

        // Only these exact phrases match; the first word on its own falls through to later blocks.
        if (message.ToLower().Contains("پول بده") || message.ToLower().Contains("پول میدی") || message.ToLower().Contains("پول میخوام") || message.ToLower().Contains("پول میخام") || message.ToLower().Contains("پولداری"))
{
            int index = Random.Range(0, pool.Length);

            chatOutput.text += pool[index];
            return;
        }

        // These keywords are only a few letters long and are matched as substrings, but for "نه",
        // which is matched only as a whole word. Any message containing one stops here and skips
        // every block below.
        if (message.ToLower().Contains("آره") || Regex.IsMatch(message, @"\bنه\b") || message.ToLower().Contains("اره") || message.ToLower().Contains("بله") || message.ToLower().Contains("خیر"))
{
            int index = Random.Range(0, arena.Length);

            chatOutput.text += arena[index];
            return;
        }

        if (message.ToLower().Contains("خوبی") || message.ToLower().Contains("خوبی؟"))
{
            int index = Random.Range(0, GoodnessReplies.Length);

            chatOutput.text += GoodnessReplies[index];
            return;
        }

        // Keywords padded with spaces need a space on each side. One at the very start or end of
        // the message, or next to punctuation, is missed, so a message made of the bare word alone
        // falls through.
        if (message.ToLower().Contains(" گی ") || message.ToLower().Contains(" لز ") || message.ToLower().Contains("همجنسگرا"))
        {
            int index = Random.Range(0, GayReplies.Length);

            chatOutput.text += GayReplies[index];
            return;
        }

        // Two spellings are listed because Contains compares exact characters, so each variant
        // letter form needs its own entry.
        if (message.ToLower().Contains("زن زندگی آزادی") || message.ToLower().Contains("زن زندگی ازادی"))
        {
            int index = Random.Range(0, WomanLifeFreedomReplies.Length);

            chatOutput.text += WomanLifeFreedomReplies[index];
            return;
        }

        if (message.ToLower().Contains("حاج قاسم") || message.ToLower().Contains("قاسم سلیمانی") || message.ToLower().Contains("سردار سلیمانی") || message.ToLower().Contains("سردار قاسم سلیمانی"))
        {
            int index = Random.Range(0, SoleimaniReplies.Length);

            chatOutput.text += SoleimaniReplies[index];
            return;
        }

        // This block sits before the game and amir blocks, so a message containing a phrase listed
        // both here and in one of those blocks is answered here.
        if (message.ToLower().Contains("خامنه ای") || message.ToLower().Contains("خمینی") || message.ToLower().Contains("رییسی") || message.ToLower().Contains("روحانی") || message.ToLower().Contains("مهسا امینی") || message.ToLower().Contains("ژینا امینی") || message.ToLower().Contains("پهلوی") || message.ToLower().Contains("جمهوری اسلامی"))
        {
            int index = Random.Range(0, PoliticianReplies.Length);

            chatOutput.text += PoliticianReplies[index];
            return;
        }

        if (message.ToLower().Contains("آپدیت") || message.ToLower().Contains("بروزرسانی") || message.ToLower().Contains("اپدیت") || message.ToLower().Contains("ابدیت"))
        {
            int index = Random.Range(0, UpdateReplies.Length);

            chatOutput.text += UpdateReplies[index];
            return;
        }

        // Some keywords repeat with stretched letters because Contains does no fuzzy matching;
        // each stretch length needs its own entry.
        if (message.ToLower().Contains("عاشقتم") || message.ToLower().Contains("دوستت دارم") || message.ToLower().Contains("عشقی") || message.ToLower().Contains("بنازم") || message.ToLower().Contains("بنااازم") || message.ToLower().Contains("نوکرتم") || message.ToLower().Contains("چاکرم") || message.ToLower().Contains("دهنت سرویس") || message.ToLower().Contains("چاکرتم") || message.ToLower().Contains("دمت گرم") || message.ToLower().Contains("فدایی داری"))
{
            int index = Random.Range(0, love.Length);

            chatOutput.text += love[index];
            return;
        }

        if (message.ToLower().Contains("گیم چی میزنی") || message.ToLower().Contains("بازی چی داری") || message.ToLower().Contains("گیمری") || message.ToLower().Contains("پابجی موبایل") || message.ToLower().Contains("مهسا امینی") || message.ToLower().Contains("کالاف موبایل"))
{
            int index = Random.Range(0, game.Length);

            chatOutput.text += game[index];
            return;
        }

        if (message.ToLower().Contains("آیدی بده") || message.ToLower().Contains("ایدی بده") || message.ToLower().Contains("ایدی کالاف") || message.ToLower().Contains("آیدی کالاف"))
{
            int index = Random.Range(0, IdReplies.Length);

            chatOutput.text += IdReplies[index];
            return;
        }

        if (message.ToLower().Contains("کاکا") || message.ToLower().Contains("کاکاسنگی") || message.ToLower().Contains("کاکا سنگی") || message.ToLower().Contains("گیگاچد"))
{
            int index = Random.Range(0, KakaReplies.Length);

            chatOutput.text += KakaReplies[index];
            return;
        }

        // These are short letter runs, so any longer word containing one also lands here, ahead of
        // every block below.
        if (message.ToLower().Contains("بیا") || message.ToLower().Contains("بریم") || message.ToLower().Contains("برو") || message.ToLower().Contains("برویم"))
{
            int index = Random.Range(0, ComeOnReplies.Length);

            chatOutput.text += ComeOnReplies[index];
            return;
        }

        // Several keywords here overlap, for example the longest contains a shorter one. Whichever
        // of them appears, the reply comes from the same array, so their order inside the
        // condition only changes which test succeeds first.
        if (message.ToLower().Contains("اینترنت میخوام") || message.ToLower().Contains("نت میخوام") || message.ToLower().Contains("نت بده") || message.ToLower().Contains("بسته بفرست") || message.ToLower().Contains("بسته اینترنت بفرست") || message.ToLower().Contains("بسته اینترنت") || message.ToLower().Contains("نت بفرست"))
{
            int index = Random.Range(0, internet.Length);

            chatOutput.text += internet[index];
            return;
        }

        // The 3g keyword ends with a space, so it matches only when a space follows it in the
        // message. ToLower lets an upper-case 3G match as well.
        if (message.ToLower().Contains("سبزی پلو با ماهی") || message.ToLower().Contains("نتم شده تریجی") || message.ToLower().Contains("نتم شده 3g ") || message.ToLower().Contains("امسال سال خونه") || message.ToLower().Contains("نه اینوری نه اونوری"))
{
            int index = Random.Range(0, shoar.Length);

            chatOutput.text += shoar[index];
            return;
        }

        if (message.ToLower().Contains("عیدت مبارک") || message.ToLower().Contains("عید مبارک") || message.ToLower().Contains("عید نوروز مبارک") || message.ToLower().Contains("عید نوروزت مبارک") || message.ToLower().Contains("سال نو مبارک"))
{
            int index = Random.Range(0, NewYearReplies.Length);

            chatOutput.text += NewYearReplies[index];
            return;
        }

        // The padded keywords need spaces on both sides, while the unpadded second keyword matches
        // anywhere in the message.
        if (message.ToLower().Contains(" پدر ") || message.ToLower().Contains("پدر جان") || message.ToLower().Contains(" بابا "))
{
            int index = Random.Range(0, pedar.Length);

            chatOutput.text += pedar[index];
            return;
        }

        if (message.ToLower().Contains("چی شد") || message.ToLower().Contains("چی شده") || message.ToLower().Contains("چرا"))
{
            int index = Random.Range(0, WhyReplies.Length);

            chatOutput.text += WhyReplies[index];
            return;
        }

        if (message.ToLower().Contains("عجب") || message.ToLower().Contains("جالبه") || message.ToLower().Contains("پس که اینطور"))
{
            int index = Random.Range(0, ajab.Length);

            chatOutput.text += ajab[index];
            return;
        }

        // ToLower makes the Latin keyword match in any letter case, for example VPN or Vpn.
        if (message.ToLower().Contains("فیلتر شکن") || message.ToLower().Contains("فیلترشکن") || message.ToLower().Contains("وی پی ان") || message.ToLower().Contains("vpn"))
{
            int index = Random.Range(0, VpnReplies.Length);

            chatOutput.text += VpnReplies[index];
            return;
        }

        if (message.ToLower().Contains("حجاب") || message.ToLower().Contains("حجاب اجباری") || message.ToLower().Contains("چادر") || message.ToLower().Contains("روسری"))
{
            int index = Random.Range(0, hijab.Length);

            chatOutput.text += hijab[index];
            return;
        }

        if (message.ToLower().Contains("فمینیسم") || message.ToLower().Contains("فمینیست") || message.ToLower().Contains("حقوق زنان"))
{
            int index = Random.Range(0, FeminismReplies.Length);

            chatOutput.text += FeminismReplies[index];
            return;
        }

        // The last keyword is space-padded, so it must sit between two spaces in the message.
        if (message.ToLower().Contains("خود ارضایی") || message.ToLower().Contains("خودارضایی") || message.ToLower().Contains(" جق "))
{
            int index = Random.Range(0, MasturbationReplies.Length);

            chatOutput.text += MasturbationReplies[index];
            return;
        }

        if (message.ToLower().Contains("دوست دختر") || message.ToLower().Contains("دوست پسر") || message.ToLower().Contains("سینگل") || message.ToLower().Contains(" رل "))
{
            int index = Random.Range(0, dost.Length);

            chatOutput.text += dost[index];
            return;
        }

        if (message.ToLower().Contains("فورتنایت") || message.ToLower().Contains("فورت نایت"))
{
            int index = Random.Range(0, fortnite.Length);

            chatOutput.text += fortnite[index];
            return;
        }

        if (message.ToLower().Contains("فری فایر") || message.ToLower().Contains("فیری فایر"))
{
            int index = Random.Range(0, freef.Length);

            chatOutput.text += freef[index];
            return;
        }

        // After ToLower, ps5 here and xbox in the next block match in any letter case.
        if (message.ToLower().Contains("پلی استیشن") || message.ToLower().Contains("پلستیشن") || message.ToLower().Contains("پی اس فایو") || message.ToLower().Contains("پی اس فور") || message.ToLower().Contains("ps5"))
{
            int index = Random.Range(0, PlayStationReplies.Length);

            chatOutput.text += PlayStationReplies[index];
            return;
        }

        if (message.ToLower().Contains("ایکس باکس") || message.ToLower().Contains("ایکسباکس") || message.ToLower().Contains("اکس باکس") || message.ToLower().Contains("xbox"))
{
            int index = Random.Range(0, XboxReplies.Length);

            chatOutput.text += XboxReplies[index];
            return;
        }

        if (message.ToLower().Contains("دلار"))
        {
            int index = Random.Range(0, DollarReplies.Length);

            chatOutput.text += DollarReplies[index];
            return;
        }

        if (message.ToLower().Contains("اینستاگرام") || message.ToLower().Contains("اینستا"))
        {
            int index = Random.Range(0, InstagramReplies.Length);

            chatOutput.text += InstagramReplies[index];
            return;
        }

        if (message.ToLower().Contains("جوک") || message.ToLower().Contains("لطیفه"))
        {
            int index = Random.Range(0, JokeReplies.Length);

            chatOutput.text += JokeReplies[index];
            return;
        }

        // This block runs after the GoodnessReplies block, so a message that also contains that
        // block's keyword is answered there.
        if (message.ToLower().Contains("بد نیستم") || message.ToLower().Contains("خوبم"))
        {
            int index = Random.Range(0, tash.Length);

            chatOutput.text += tash[index];
            return;
        }

        // These phrases overlap the chetory block's keywords, and that block runs first. A message
        // reaches here only when its wording matches none of those keywords.
        if (message.ToLower().Contains("حالت چطوره") || message.ToLower().Contains("حالت خوبه؟"))
        {
            int index = Random.Range(0, HowIsLifeReplies.Length);

            chatOutput.text += HowIsLifeReplies[index];
            return;
        }

        if (message.ToLower().Contains("خیخیخی") || message.ToLower().Contains("خخخ"))
        {
            int index = Random.Range(0, khan.Length);

            chatOutput.text += khan[index];
            return;
        }

        // The digit keyword matches inside any number, so a message containing 1206 or 2060 is
        // answered here.
        if (message.ToLower().Contains("پراید") || message.ToLower().Contains("بنز") || message.ToLower().Contains("لامبورگینی") || message.ToLower().Contains("بوگاتی") || message.ToLower().Contains("سمند") || message.ToLower().Contains("پژو") || message.ToLower().Contains("206") || message.ToLower().Contains("شاسی بلند") || message.ToLower().Contains("مگان") || message.ToLower().Contains("پرشیا") || message.ToLower().Contains("پژو پارس") || message.ToLower().Contains("فقط موتور") || message.ToLower().Contains("دنا"))
{
            int index = Random.Range(0, CarReplies.Length);

            chatOutput.text += CarReplies[index];
            return;
        }

        if (message.ToLower().Contains("امیر") || message.ToLower().Contains("مهسا"))
        {
            int index = Random.Range(0, amir.Length);

            chatOutput.text += amir[index];
            return;
        }

        // Each name is a plain substring, so any longer word containing one of these letter runs
        // is also answered here.
        if (message.ToLower().Contains("محسن") || message.ToLower().Contains("نیما") || message.ToLower().Contains("حسین") || message.ToLower().Contains("ممد") || message.ToLower().Contains("محمد") || message.ToLower().Contains("مهدی") || message.ToLower().Contains("رضا") || message.ToLower().Contains("سعید") || message.ToLower().Contains("علی") || message.ToLower().Contains("مسعود") || message.ToLower().Contains("احمد") || message.ToLower().Contains("زهرا") || message.ToLower().Contains("فاطمه") || message.ToLower().Contains("نفس") || message.ToLower().Contains("رویا") || message.ToLower().Contains("آرمیتا") || message.ToLower().Contains("سجاد") || message.ToLower().Contains("احسان") || message.ToLower().Contains("معصومه") || message.ToLower().Contains("یونس") || message.ToLower().Contains("یوسف"))
{
            int index = Random.Range(0, name.Length);

            chatOutput.text += name[index];
            return;
        }

        if (message.ToLower().Contains("خوشبختم") || message.ToLower().Contains("خشبختم"))
        {
            int index = Random.Range(0, khosh.Length);

            chatOutput.text += khosh[index];
            return;
        }

        if (message.ToLower().Contains("bts") || message.ToLower().Contains("بی تی اس"))
        {
            int index = Random.Range(0, BtsReplies.Length);

            chatOutput.text += BtsReplies[index];
            return;
        }

        if (message.ToLower().Contains("اسکیل گیم") || message.ToLower().Contains("skillgame"))
        {
            int index = Random.Range(0, skill.Length);

            chatOutput.text += skill[index];
            return;
        }

        if (message.ToLower().Contains("تتلو"))
        {
            int index = Random.Range(0, tatalo.Length);

            chatOutput.text += tatalo[index];
            return;
        }

        if (message.ToLower().Contains("خلسه") || message.ToLower().Contains("خلصه"))
        {
            int index = Random.Range(0, khalse.Length);

            chatOutput.text += khalse[index];
            return;
        }

        if (message.ToLower().Contains("پوتک") || message.ToLower().Contains("پارسا لیپ") || message.ToLower().Contains("پارسالیپ"))
        {
            int index = Random.Range(0, PoutakReplies.Length);

            chatOutput.text += PoutakReplies[index];
            return;
        }

        // The whole-word regex keeps the first keyword from matching inside longer words; the
        // other three keywords are plain substrings.
        if (Regex.IsMatch(message, @"\bبای\b") || message.ToLower().Contains("خدافز") || message.ToLower().Contains("خداحافظ") || message.ToLower().Contains("خدافظ"))
        {
            int index = Random.Range(0, GoodbyeReplies.Length);

            chatOutput.text += GoodbyeReplies[index];
            return;
        }

        if (message.ToLower().Contains("چند سالته"))
        {
            int index = Random.Range(0, AgeReplies.Length);

            chatOutput.text += AgeReplies[index];
            return;
        }

        if (message.ToLower().Contains("گشنمه") || message.ToLower().Contains("غذا میخوام") || message.ToLower().Contains("همبرگر"))
        {
            int index = Random.Range(0, gosh.Length);

            chatOutput.text += gosh[index];
            return;
        }

        if (message.ToLower().Contains("مایکت"))
        {
            int index = Random.Range(0, MyketReplies.Length);

            chatOutput.text += MyketReplies[index];
            return;
        }

        if (message.ToLower().Contains("آهنگ") || message.ToLower().Contains("موزیک") || message.ToLower().Contains("اهنگ") || message.ToLower().Contains("موسیقی"))
        {
            int index = Random.Range(0, ahang.Length);

            chatOutput.text += ahang[index];
            return;
        }

        // This is the last keyword block; its short keyword is tested only after every other block
        // has failed.
        if (message.ToLower().Contains("کجا"))
        {
            int index = Random.Range(0, WhereReplies.Length);

            chatOutput.text += WhereReplies[index];
            return;
        }
        // Select a random error message from the array
        int errorIndex = Random.Range(0, errorMessages.Length);

        // Add the selected error message to the output field
        chatOutput.text += errorMessages[errorIndex];
    }
}
