/*
 * Drives a character-selection screen. Each frame Update checks which selection button the shared
 * youxi_jiaoben reports as highlighted. When that changes, qiehuanjuese hides every preview model,
 * shows the one for the new button and writes a localized ownership or unlock message. If the
 * character is available, it also stores the character's number in p1shuxing.dangqianjuese.
 * Availability comes from the dlc_jiaoben ownership flags and, for one character, from a value in
 * youxi.jilu. Main must run before Update, because it fills every reference through scene lookups
 * and seeds the change-detection cache.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class xuanjuesechuangkou_jiaoben : MonoBehaviour
{
    /// <summary>
    /// Supplies the language index yuyan (0 to 6 pick the message text), the highlighted button
    /// name dangqianxuanzhong_anniu and the jilu record read for the last character.
    /// </summary>
    public youxi_jiaoben youxi;
    /// <summary>
    /// Its yongyou_dlc array is read at indexes 0 and 1 only. Index 0 gates niuniu, index 1 gates
    /// nvpu, and either one unlocks xingjianshi.
    /// </summary>
    public dlc_jiaoben dlc;
    /// <summary>
    /// Receives the chosen character number: 1 for shine, 2 for niuniu, 3 for nvpu, 4 for
    /// xingjianshi.
    /// </summary>
    public juese_jiaoben p1shuxing;
    /// <summary>
    /// The four plain preview objects are shown whenever their button is highlighted, even when
    /// locked. The _renwu, toufa and nvpu10x_zong objects below are shown only when that character
    /// is usable.
    /// </summary>
    public GameObject shine;
    public GameObject niuniu;
    public GameObject nvpu;
    public GameObject xingjianshi;
    public GameObject shine_renwu;
    public GameObject shine_toufa;
    public GameObject niuniu_renwu;
    public GameObject nvpu_renwu;
    public GameObject xingjianshi_renwu;
    public GameObject nvpu101_zong;
    public GameObject nvpu102_zong;
    /// <summary>
    /// These buttons' anniu_jiaoben components have their queding property rewritten. There is no
    /// field for the shine button because that branch never touches one.
    /// </summary>
    public GameObject xuanjuese_niuniu;
    public GameObject xuanjuese_nvpu;
    public GameObject xuanjuese_xingjianshi;
    /// <summary>
    /// Message area rewritten on each selection change. The control hints go to
    /// xuanjuese_caozuotishi every frame instead.
    /// </summary>
    public TextMesh xuanjuese_dlctishi;
    public TextMesh xuanjuese_caozuotishi;
    public bool cunzai;
    /// <summary>
    /// Name of the last button handled by qiehuanjuese, so the switch runs once per change rather
    /// than every frame. Main seeds it with "wu", which matches none of the four names, so the
    /// first highlighted character button always triggers a switch.
    /// </summary>
    public string dangqianjuese_mingzi;
    public Animation donghua;

    /// <summary>
    /// Turns off all eleven preview objects, so each branch of qiehuanjuese starts from an empty
    /// stage and only its own character ends up visible.
    /// </summary>
    public virtual void yincang_moxing()
    {
        shine.SetActive(false);
        niuniu.SetActive(false);
        nvpu.SetActive(false);
        xingjianshi.SetActive(false);
        shine_renwu.SetActive(false);
        shine_toufa.SetActive(false);
        niuniu_renwu.SetActive(false);
        nvpu_renwu.SetActive(false);
        xingjianshi_renwu.SetActive(false);
        nvpu101_zong.SetActive(false);
        nvpu102_zong.SetActive(false);
    }

    /// <summary>
    /// Takes the button name as an object and compares it with the Boo runtime equality helper, so
    /// a name matching none of the four branches changes nothing. Each matching branch hides all
    /// previews first, then reveals the selected one.
    /// </summary>
    public virtual void qiehuanjuese(object anniu)
    {
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(anniu, "xuanjuese_shine"))
        {
            yincang_moxing();
            shine.SetActive(true);
            xuanjuese_dlctishi.text = "Shine";
            // Shine has no ownership check and no button property update, so selecting it always
            // succeeds.
            p1shuxing.dangqianjuese = 1;
            shine_renwu.SetActive(true);
            shine_toufa.SetActive(true);
        }
        else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(anniu, "xuanjuese_niuniu"))
        {
            yincang_moxing();
            niuniu.SetActive(true);
            // Locked case: p1shuxing.dangqianjuese keeps the last usable character number, and
            // niuniu_renwu stays hidden.
            if (!dlc.yongyou_dlc[0])
            {
                // If yuyan is outside 0 to 6, none of these assignments run and the previous
                // message stays on screen. The same holds for every language ladder below.
                if (youxi.yuyan == 0)
                    xuanjuese_dlctishi.text = "需要购买dlc:Character Pack";
                if (youxi.yuyan == 1)
                    xuanjuese_dlctishi.text = "Need to buy dlc:Character Pack";
                if (youxi.yuyan == 2)
                    xuanjuese_dlctishi.text = "購入する必要がありますdlc:Character Pack";
                if (youxi.yuyan == 3)
                    xuanjuese_dlctishi.text = "Нужно купить dlc:Character Pack";
                if (youxi.yuyan == 4)
                    xuanjuese_dlctishi.text = "Müssen Sie DLC kaufen:Character Pack";
                if (youxi.yuyan == 5)
                    xuanjuese_dlctishi.text = "구매 DLC 필요하다:Character Pack";
                if (youxi.yuyan == 6)
                    xuanjuese_dlctishi.text = "Besoin d'acheter dlc:Character Pack";
                // queding is set by name at run time through the Boo runtime, so renaming that
                // member in anniu_jiaoben is not caught when compiling.
                Boo.Lang.Runtime.RuntimeServices.SetProperty(xuanjuese_niuniu.GetComponent("anniu_jiaoben"), "queding", "wu");
            }
            else
            {
                if (youxi.yuyan == 0)
                    xuanjuese_dlctishi.text = "你已拥有dlc:Character Pack";
                if (youxi.yuyan == 1)
                    xuanjuese_dlctishi.text = "You have already had this dlc:Character Pack";
                if (youxi.yuyan == 2)
                    xuanjuese_dlctishi.text = "あなたは既にこのdlc:Character Packを持って";
                if (youxi.yuyan == 3)
                    xuanjuese_dlctishi.text = "У вас уже есть этот dlc:Character Pack";
                if (youxi.yuyan == 4)
                    xuanjuese_dlctishi.text = "Sie haben das dlc:Character Pack";
                if (youxi.yuyan == 5)
                    xuanjuese_dlctishi.text = "너는 이미 이 dlc:Character Pack";
                if (youxi.yuyan == 6)
                    xuanjuese_dlctishi.text = "Vous avez déjà ce dlc:Character Pack";
                // Owned case: the button gets "liaojichuangkou", the character number becomes 2
                // and the niuniu model is shown.
                Boo.Lang.Runtime.RuntimeServices.SetProperty(xuanjuese_niuniu.GetComponent("anniu_jiaoben"), "queding", "liaojichuangkou");
                p1shuxing.dangqianjuese = 2;
                niuniu_renwu.SetActive(true);
            }
        }
        else
        {
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(anniu, "xuanjuese_nvpu"))
            {
                yincang_moxing();
                nvpu.SetActive(true);
                // Same pattern as niuniu, but keyed to ownership index 1.
                if (!dlc.yongyou_dlc[1])
                {
                    if (youxi.yuyan == 0)
                        xuanjuese_dlctishi.text = "需要购买dlc:Character Pack2";
                    if (youxi.yuyan == 1)
                        xuanjuese_dlctishi.text = "Need to buy dlc:Character Pack2";
                    if (youxi.yuyan == 2)
                        xuanjuese_dlctishi.text = "購入する必要がありますdlc:Character Pack2";
                    if (youxi.yuyan == 3)
                        xuanjuese_dlctishi.text = "Нужно купить dlc:Character Pack2";
                    if (youxi.yuyan == 4)
                        xuanjuese_dlctishi.text = "Müssen Sie DLC kaufen:Character Pack2";
                    if (youxi.yuyan == 5)
                        xuanjuese_dlctishi.text = "구매 DLC 필요하다:Character Pack2";
                    if (youxi.yuyan == 6)
                        xuanjuese_dlctishi.text = "Besoin d'acheter dlc:Character Pack2";
                    Boo.Lang.Runtime.RuntimeServices.SetProperty(xuanjuese_nvpu.GetComponent("anniu_jiaoben"), "queding", "wu");
                }
                else
                {
                    if (youxi.yuyan == 0)
                        xuanjuese_dlctishi.text = "你已拥有dlc:Character Pack2";
                    if (youxi.yuyan == 1)
                        xuanjuese_dlctishi.text = "You have already had this dlc:Character Pack2";
                    if (youxi.yuyan == 2)
                        xuanjuese_dlctishi.text = "あなたは既にこのdlc:Character Pack2を持って";
                    if (youxi.yuyan == 3)
                        xuanjuese_dlctishi.text = "У вас уже есть этот dlc:Character Pack2";
                    if (youxi.yuyan == 4)
                        xuanjuese_dlctishi.text = "Sie haben das dlc:Character Pack2";
                    if (youxi.yuyan == 5)
                        xuanjuese_dlctishi.text = "너는 이미 이 dlc:Character Pack2";
                    if (youxi.yuyan == 6)
                        xuanjuese_dlctishi.text = "Vous avez déjà ce dlc:Character Pack2";
                    Boo.Lang.Runtime.RuntimeServices.SetProperty(xuanjuese_nvpu.GetComponent("anniu_jiaoben"), "queding", "liaojichuangkou");
                    p1shuxing.dangqianjuese = 3;
                    nvpu_renwu.SetActive(true);
                    // nvpu also needs the nvpu101_zong and nvpu102_zong objects, which
                    // yincang_moxing hid at the start of this branch and must be turned back on
                    // here.
                    nvpu101_zong.SetActive(true);
                    nvpu102_zong.SetActive(true);
                }
            }
            else if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(anniu, "xuanjuese_xingjianshi"))
            {
                yincang_moxing();
                xingjianshi.SetActive(true);
                // Three outcomes: owning either DLC unlocks her, otherwise a jilu value decides.
                // For example, with yongyou_dlc = {false, true} this test passes, the button gets
                // "liaojichuangkou" and number 4 is stored.
                if (dlc.yongyou_dlc[0] || dlc.yongyou_dlc[1])
                {
                    if (youxi.yuyan == 0)
                        xuanjuese_dlctishi.text = "2018年春节礼物。因为您拥有Character Pack或者\nCharacter Pack2的dlc，可以直接拥有她。";
                    if (youxi.yuyan == 1)
                        xuanjuese_dlctishi.text = "2018 lunar new  year's gift.Because you own the dlc of \nCharacter Pack or Character Pack2, you can obtain her directly.";
                    if (youxi.yuyan == 2)
                        xuanjuese_dlctishi.text = "2018年旧正月の贈り物。あなたは、Character PackまたはCharacter Pack2のDLCを\n所有しているので、あなたは直接彼女を得ることができます。";
                    if (youxi.yuyan == 3)
                        xuanjuese_dlctishi.text = "2018 лунный новогодний подарок.Поскольку у вас есть dlc пакета \nCharacter Pack или Character Pack2, вы можете получить ее напрямую.";
                    if (youxi.yuyan == 4)
                        xuanjuese_dlctishi.text = "2018 Mondneujahrsgeschenk.Da Sie die dlc von Character Pack \noder Character Pack2 besitzen, können Sie sie direkt erhalten.";
                    if (youxi.yuyan == 5)
                        xuanjuese_dlctishi.text = "2018 년 음력 새해 선물입니다.Character Pack 또는 Character \nPack2의 dlc를 소유하고 있으므로 직접 얻을 수 있습니다.";
                    if (youxi.yuyan == 6)
                        xuanjuese_dlctishi.text = "2018 cadeau du nouvel an lunaire.Parce que vous possédez le dlc de \nCharacter Pack ou Character Pack2, vous pouvez l'obtenir directement.";
                    Boo.Lang.Runtime.RuntimeServices.SetProperty(xuanjuese_xingjianshi.GetComponent("anniu_jiaoben"), "queding", "liaojichuangkou");
                    p1shuxing.dangqianjuese = 4;
                    xingjianshi_renwu.SetActive(true);
                }
                else
                {
                    // jieju_id is read from jilu by property name at run time and compared with 6
                    // through the Boo equality helper, so jilu's static type does not matter here.
                    // Only this exact value unlocks the character without a DLC.
                    if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(youxi.jilu, "jieju_id"), 6))
                    {
                        if (youxi.yuyan == 0)
                            xuanjuese_dlctishi.text = "2018年春节礼物，已获得。";
                        if (youxi.yuyan == 1)
                            xuanjuese_dlctishi.text = "2018 lunar new  year's gift.You have obtained her.";
                        if (youxi.yuyan == 2)
                            xuanjuese_dlctishi.text = "2018年旧正月の贈り物。あなたは彼女を獲得しました。";
                        if (youxi.yuyan == 3)
                            xuanjuese_dlctishi.text = "2018 лунный новогодний подарок.Вы получили ее.";
                        if (youxi.yuyan == 4)
                            xuanjuese_dlctishi.text = "2018 Mondneujahrsgeschenk.Sie haben sie erhalten.";
                        if (youxi.yuyan == 5)
                            xuanjuese_dlctishi.text = "2018 년 음력 새해 선물입니다.당신은 그녀를 얻었습니다.";
                        if (youxi.yuyan == 6)
                            xuanjuese_dlctishi.text = "2018 cadeau du nouvel an lunaire.vous l'avez obtenue.";
                        Boo.Lang.Runtime.RuntimeServices.SetProperty(xuanjuese_xingjianshi.GetComponent("anniu_jiaoben"), "queding", "liaojichuangkou");
                        p1shuxing.dangqianjuese = 4;
                        xingjianshi_renwu.SetActive(true);
                    }
                    else
                    {
                        if (youxi.yuyan == 0)
                            xuanjuese_dlctishi.text = "2018年春节礼物，您可以通过解锁Shine的全cg获得她。";
                        if (youxi.yuyan == 1)
                            xuanjuese_dlctishi.text = "2018 lunar new  year's gift.\nYou can get her by unlocking Shine full CG pictures.";
                        if (youxi.yuyan == 2)
                            xuanjuese_dlctishi.text = "2018年旧正月の贈り物。あなたはShineのcg\nをすべてアンロックすることで彼女を得ることができます。";
                        if (youxi.yuyan == 3)
                            xuanjuese_dlctishi.text = "2018 лунный новогодний подарок.Вы можете получить ее,\nразблокировав все изо бражения  Shine CG.";
                        if (youxi.yuyan == 4)
                            xuanjuese_dlctishi.text = "2018 Mondneujahrsgeschenk.Du kannst sie bekommen,\nindem du Shine CG vollständig freischaltest.";
                        if (youxi.yuyan == 5)
                            xuanjuese_dlctishi.text = "2018 년 음력 새해 선물입니다.\nShine full cg의 잠금을 해제하면 그녀를 얻을 수 있습니다.";
                        if (youxi.yuyan == 6)
                            xuanjuese_dlctishi.text = "2018 cadeau du nouvel an lunaire.\nVous pouvez l'obtenir en débloquant Shine full cg.";
                        // Locked case: the button gets "wu", and as in the other locked cases
                        // dangqianjuese keeps its earlier value.
                        Boo.Lang.Runtime.RuntimeServices.SetProperty(xuanjuese_xingjianshi.GetComponent("anniu_jiaoben"), "queding", "wu");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes the key hint (J to confirm, K to return to the menu) in the current language. It is
    /// called every frame from Update, so a language change shows up at once.
    /// </summary>
    public virtual void caozuotishi()
    {
        if (youxi.yuyan == 0)
            xuanjuese_caozuotishi.text = "按J键确认  \n按K键返回主菜单";
        if (youxi.yuyan == 1)
            xuanjuese_caozuotishi.text = "Press J to confirm  \nPress K to return to meun";
        if (youxi.yuyan == 2)
            xuanjuese_caozuotishi.text = "Jを押して確認します  \nKを押して メニューに戻ります";
        if (youxi.yuyan == 3)
            xuanjuese_caozuotishi.text = "Нажмите J, подтвердить  \nНажмите K, ВЕРНУТЬ В МЕНЮ";
        if (youxi.yuyan == 4)
            xuanjuese_caozuotishi.text = "DRÜCKEN SIE J, UM bestätigen  \nDRÜCKEN SIE K, UM ZUM MENü ZURüCKZUKEHREN";
        if (youxi.yuyan == 5)
            xuanjuese_caozuotishi.text = "따라 J 키  확인   \n따라 K 키 복귀 메인 메뉴";
        if (youxi.yuyan == 6)
            xuanjuese_caozuotishi.text = "APPUYER J POUR CONFIRMER  \nAPPUYER K POUR RETOURNER AU MENU";
    }

    public virtual void Update()
    {
        // Only the four character buttons count. While any other button is highlighted the cache
        // keeps the last character name, so returning later to that same button does not rerun the
        // switch.
        if (youxi.dangqianxuanzhong_anniu == "xuanjuese_shine" || youxi.dangqianxuanzhong_anniu == "xuanjuese_niuniu" || youxi.dangqianxuanzhong_anniu == "xuanjuese_nvpu" || youxi.dangqianxuanzhong_anniu == "xuanjuese_xingjianshi")
        {
            if (youxi.dangqianxuanzhong_anniu != dangqianjuese_mingzi)
            {
                // The cache is updated before calling qiehuanjuese, so each distinct selection is
                // processed once, locked or not.
                dangqianjuese_mingzi = youxi.dangqianxuanzhong_anniu;
                qiehuanjuese(youxi.dangqianxuanzhong_anniu);
            }
        }
        // Runs regardless of the selection, so the hint text is refreshed even when no character
        // switch happens.
        caozuotishi();
    }

    /// <summary>
    /// Fills every reference through GameObject.Find on fixed scene names. GameObject.Find returns
    /// null for an absent name, so a missing object breaks either the GetComponent calls here or
    /// the later SetActive calls. This must run before the first Update.
    /// </summary>
    public virtual void Main()
    {
        youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");
        dlc = (dlc_jiaoben)GameObject.Find("dlc").GetComponent("dlc_jiaoben");
        // Script components are fetched by their type name as a string and cast to the script
        // types. The TextMesh lookups below use typeof instead.
        p1shuxing = (juese_jiaoben)GameObject.Find("juese0").GetComponent("juese_jiaoben");
        shine = GameObject.Find("shine_juese");
        niuniu = GameObject.Find("niuniu_juese");
        nvpu = GameObject.Find("nvpu_juese");
        xingjianshi = GameObject.Find("xingjianshi_juese");
        shine_renwu = GameObject.Find("ren00");
        shine_toufa = GameObject.Find("toufa");
        niuniu_renwu = GameObject.Find("niuniu");
        nvpu_renwu = GameObject.Find("nvpu");
        xingjianshi_renwu = GameObject.Find("xingjianshi");
        nvpu101_zong = GameObject.Find("nvpu101_zong");
        nvpu102_zong = GameObject.Find("nvpu102_zong");
        xuanjuese_niuniu = GameObject.Find("xuanjuese_niuniu");
        xuanjuese_nvpu = GameObject.Find("xuanjuese_nvpu");
        xuanjuese_xingjianshi = GameObject.Find("xuanjuese_xingjianshi");
        xuanjuese_dlctishi = (TextMesh)GameObject.Find("xuanjuese_dlctishi").GetComponent(typeof(TextMesh));
        xuanjuese_caozuotishi = (TextMesh)GameObject.Find("xuanjuese_caozuotishi").GetComponent(typeof(TextMesh));
        // cunzai is only reset here and is not read anywhere in this class.
        cunzai = false;
        dangqianjuese_mingzi = "wu";
    }
}
