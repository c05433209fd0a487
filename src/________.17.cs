using System.Collections.Generic;
using UnityEngine;

public partial class 繂瞁夎躖粢閁昃鳳 : UnityEngine.MonoBehaviour
{
    private void Update()
    {
        // This call sits outside the try below, so its exceptions are not caught there.
        if (this.垘憀漺恰阘窳涭撎 != "")
        {
            壆廒葕彻馑漳搛劔.歷惑泂梇酇氫岮苴(旴衴剁砉呉夼箋醵.狚檅轘嗙疤玊漽妒(), this.垘憀漺恰阘窳涭撎);
        }
        try
        {
            this.肿蘅獈祪掴漩楶舺();
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4839);
            this.怂吱嬪篓薓窤墬枴 = 聉鴴澫擓梒招瀵娯.沧藥龊灨湉臎聠黒(0);
            this.憡锆穵聣宅獜卽姢 = 聉鴴澫擓梒招瀵娯.赪涫囑冥愋敷豗詵(0);
            UnityEngine.Vector2 pointerDelta = UnityEngine.Vector2.zero;
            float pointerDistance = 0f;
            UnityEngine.Vector2 pointer = 皤衹禁嘙蛌埔逭栽.謒沾盁瑓抇嶭宝潩(true);
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4858);
            // This runs before the held-button block below, so on the press frame the last
            // position equals the pointer and the delta is zero. The press point 氷駐扽蔃蛪鍰雥廲 then
            // stays fixed as the anchor for the whole drag.
            if (this.怂吱嬪篓薓窤墬枴)
            {
                this.齰夑窙哳篸经槨辜 = 0f;
                this.癡纹軫燗蚠訮玼鍬 = 0f;
                this.胙廣忷笩糚皹飣垸 = 0f;
                this.瓿淲燉浓暤赨蔩忩 = pointer;
                this.氷駐扽蔃蛪鍰雥廲 = pointer;
            }
            pointerDelta = UnityEngine.Vector2.zero;
            pointerDistance = 0f;
            // While button 0 or 1 is held, 齰夑窙哳篸经槨辜 sums path length and 胙廣忷笩糚皹飣垸 is the straight
            // distance from the press point. Moving from (0,0) to (3,4) and back gives a path of
            // 10 but a distance of 0.
            if (聉鴴澫擓梒招瀵娯.誳敏儡榎麴阑拊冣(0) || 聉鴴澫擓梒招瀵娯.誳敏儡榎麴阑拊冣(1))
            {
                pointerDelta = pointer - this.瓿淲燉浓暤赨蔩忩;
                this.瓿淲燉浓暤赨蔩忩 = pointer;
                pointerDistance = pointerDelta.magnitude;
                this.齰夑窙哳篸经槨辜 += pointerDistance;
                this.胙廣忷笩糚皹飣垸 = (this.氷駐扽蔃蛪鍰雥廲 - pointer).magnitude;
                this.癡纹軫燗蚠訮玼鍬 = 皤衹禁嘙蛌埔逭栽.缟熖筷樌冴匏熣聓(this.胙廣忷笩糚皹飣垸);
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4880);
            if (this.怂吱嬪篓薓窤墬枴)
            {
                this.疽骜醫歬鮑锻禒沸++;
            }
            // This is a one-shot skip. Pointer tracking above still runs, but everything below is
            // skipped for this frame and the flag clears itself.
            if (this.崇脭瀈鵹銣磥忐宩)
            {
                this.崇脭瀈鵹銣磥忐宩 = false;
                return;
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4889);
            this.暗髼蘙否鋂喰洘嗈();
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4893);
            this.秌初貛秲戬宐澑屯();
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4897);
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4917);
            bool pressed = false;
            bool released = false;
            float scroll = 0f;
            // Presses, releases and scroll are read only in this state. Otherwise they stay false
            // and zero, and the per-button array keeps its old values.
            if (!壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃() && this.蜉瀅椊鰽蘣槑詎掵)
            {
                pressed = (聉鴴澫擓梒招瀵娯.沧藥龊灨湉臎聠黒(0) || 聉鴴澫擓梒招瀵娯.沧藥龊灨湉臎聠黒(1));
                released = (聉鴴澫擓梒招瀵娯.赪涫囑冥愋敷豗詵(0) || 聉鴴澫擓梒招瀵娯.赪涫囑冥愋敷豗詵(1));
                // 洴堼雦缃靱幣稸桾 holds the frame number of the last press read, so a second pass within
                // the same Time.frameCount drops the press and it is handled only once per frame.
                if (this.洴堼雦缃靱幣稸桾 == UnityEngine.Time.frameCount)
                {
                    pressed = false;
                }
                else
                {
                    this.洴堼雦缃靱幣稸桾 = UnityEngine.Time.frameCount;
                }
                // Releases get the same once-per-frame guard, with their own frame number.
                if (this.裊硆蝧囡湶摴桰恣 == UnityEngine.Time.frameCount)
                {
                    released = false;
                }
                else
                {
                    this.裊硆蝧囡湶摴桰恣 = UnityEngine.Time.frameCount;
                }
                scroll = 藐迉悟蟹症蚛褃颛(false);
                // A press wins over a release, and a release over held. The array length decides
                // how many buttons are polled.
                for (int i = 0; i < this.朿瞥敛許瑾鱽怊麨.Length; i++)
                {
                    if (聉鴴澫擓梒招瀵娯.沧藥龊灨湉臎聠黒(i))
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = 蓀蕂煜沪驆疱闬繨.哯靳椐她爖曹粂陟.瘳郁潺玨淒圼磵邺;
                    }
                    else if (聉鴴澫擓梒招瀵娯.赪涫囑冥愋敷豗詵(i))
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = 蓀蕂煜沪驆疱闬繨.哯靳椐她爖曹粂陟.炓勻塈眂窖妹獔垠;
                    }
                    else if (聉鴴澫擓梒招瀵娯.誳敏儡榎麴阑拊冣(i))
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = 蓀蕂煜沪驆疱闬繨.哯靳椐她爖曹粂陟.戇痑鱰嗲耲捦兝鬻;
                    }
                    else
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = 蓀蕂煜沪驆疱闬繨.哯靳椐她爖曹粂陟.磂延桩崢噓羂儉剽;
                    }
                }
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4961);
            if (pressed)
            {
                if (this.忁挊獥艵頒窊廭魾 != null)
                {
                    this.圜葶嶜唳陼蝋餥篨 = null;
                    // Elements are tried in list order, and the scan stops at the first that is
                    // hit or becomes the drag target. The scan and the reset of 圜葶嶜唳陼蝋餥篨 run only
                    // when 忁挊獥艵頒窊廭魾 is set.
                    for (int j = 0; j < this.歔褉裴捽刊濞簋檧.Count; j++)
                    {
                        嘡趟辋钩紐臫蔓蓙 element = this.歔褉裴捽刊濞簋檧[j].剑颦渻皒鯤詇玻妮;
                        if (element.蝽倍澂美翟樜倨鯙())
                        {
                            this.圜葶嶜唳陼蝋餥篨 = element;
                        }
                        蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4973);
                        if (!this.摸蠚麲笋椶殇慣縣 && element.芤駂猛泗賤峲惎葤 != null && element.芤駂猛泗賤峲惎葤.餳鉑榬鐜坢鲓蟣嫃())
                        {
                            // An element can take the drag only if nothing earlier was hit or it
                            // is itself the hit element, and only while 摸蠚麲笋椶殇慣縣 is false.
                            if (this.圜葶嶜唳陼蝋餥篨 == null || (object)this.圜葶嶜唳陼蝋餥篨 == (object)element)
                            {
                                this.穫鸚耼泵閑璽晊薄 = element;
                                try
                                {
                                    // When 臾塮惾欯瀚厗嵨潶 returns false, the drag target is kept but
                                    // 摸蠚麲笋椶殇慣縣 is set, so no drag deltas are forwarded until
                                    // release.
                                    if (!element.芤駂猛泗賤峲惎葤.臾塮惾欯瀚厗嵨潶())
                                    {
                                        this.摸蠚麲笋椶殇慣縣 = (this.穫鸚耼泵閑璽晊薄 != null);
                                    }
                                }
                                catch (System.Exception e)
                                {
                                    if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null)
                                    {
                                        簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.訥榘陲挒赅緤垷頥(4983, e.ToString());
                                    }
                                }
                            }
                        }
                        蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4987);
                        if (this.圜葶嶜唳陼蝋餥篨 != null || this.穫鸚耼泵閑璽晊薄 != null)
                        {
                            break;
                        }
                    }
                }
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4993);
                // A press that hit no element and started no drag is forwarded to 凃砟麤娞袪牰眜窇.
                if (this.圜葶嶜唳陼蝋餥篨 == null && this.穫鸚耼泵閑璽晊薄 == null && !this.摸蠚麲笋椶殇慣縣 && !壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃() && 凃砟麤娞袪牰眜窇 != null)
                {
                    凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.氰扴淧鷨黛龝矐夽, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, 0, null);
                }
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(4999);
            }
            else if (released)
            {
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5001);
                // The event id sent depends on whether 肂屶醒膒骉膵蔍穤 is zero.
                if (this.圜葶嶜唳陼蝋餥篨 == null && this.穫鸚耼泵閑璽晊薄 == null && !this.摸蠚麲笋椶殇慣縣 && !壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃() && 凃砟麤娞袪牰眜窇 != null)
                {
                    凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗((this.肂屶醒膒骉膵蔍穤 == 0u) ? ((播坫匟栚晷雷瘁夵)71) : ((播坫匟栚晷雷瘁夵)76), 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, 0, null);
                }
                try
                {
                    蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5009);
                    // A failure while ending the drag is logged, and release handling still goes
                    // on to the click below.
                    if (this.穫鸚耼泵閑璽晊薄 != null)
                    {
                        蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5011);
                        if (this.穫鸚耼泵閑璽晊薄.芤駂猛泗賤峲惎葤 != null)
                        {
                            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5013);
                            this.穫鸚耼泵閑璽晊薄.芤駂猛泗賤峲惎葤.挳椒槠莟溷紲嗓蝇();
                            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5015);
                            this.秙现雾蹡鸭廷鬾毡();
                            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5017);
                        }
                        蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5019);
                    }
                    蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5021);
                }
                catch (System.Exception e)
                {
                    if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null)
                    {
                        簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.訥榘陲挒赅緤垷頥(5024, e.ToString());
                    }
                }
                // The click goes to the element recorded at press time, not to the one under the
                // pointer at release.
                if (this.圜葶嶜唳陼蝋餥篨 != null)
                {
                    if (this.圜葶嶜唳陼蝋餥篨.籛貭譯棶忱趞鳃唵() && !壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃())
                    {
                        if (this.圜葶嶜唳陼蝋餥篨.撒鴝蕶癣軟騍嚫雇 == null)
                        {
                            if (this.圜葶嶜唳陼蝋餥篨.controlType == 逽邖龀剾赘儒劁騂.嚒輌捝雫騙窫铣垉)
                            {
                                // With the 贫藉瞡颒惄昪靿殯 bit set, this toggle can only be switched on.
                                // A click while 媯笤镳斻粍豜掬繸 is already true does nothing.
                                if ((this.圜葶嶜唳陼蝋餥篨.沍醰偻忓蟻垳無枋 & 贫藉瞡颒惄昪靿殯) == 0ul || !this.圜葶嶜唳陼蝋餥篨.媯笤镳斻粍豜掬繸)
                                {
                                    this.圜葶嶜唳陼蝋餥篨.媯笤镳斻粍豜掬繸 = !this.圜葶嶜唳陼蝋餥篨.媯笤镳斻粍豜掬繸;
                                    this.圜葶嶜唳陼蝋餥篨.鬬歆翡鋒蕒崓莮廀.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.氞讨涌直鉈廄宻娒, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.洑貍堚詀笨莞颤癍, null, (int)this.圜葶嶜唳陼蝋餥篨.琥沓摶狧粓鍨犘簠, null);
                                    蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5033);
                                }
                            }
                            else
                            {
                                // 芤駂猛泗賤峲惎葤, when present, can veto the action by returning false.
                                bool allowed = true;
                                if (this.圜葶嶜唳陼蝋餥篨.芤駂猛泗賤峲惎葤 != null)
                                {
                                    allowed = this.圜葶嶜唳陼蝋餥篨.芤駂猛泗賤峲惎葤.遦筽旃滺梳鰵魂薌();
                                }
                                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5040);
                                if (allowed && this.圜葶嶜唳陼蝋餥篨.鬬歆翡鋒蕒崓莮廀 != null)
                                {
                                    this.圜葶嶜唳陼蝋餥篨.鬬歆翡鋒蕒崓莮廀.塹屑褞軈各臬驹眓(this.圜葶嶜唳陼蝋餥篨.琥沓摶狧粓鍨犘簠, 捼绮带彊迻颤峸肐.鴉墺嬖譭阓哺閷殨, false);
                                }
                            }
                        }
                        else if (this.圜葶嶜唳陼蝋餥篨.撒鴝蕶癣軟騍嚫雇 != "")
                        {
                            // This is reached only for a non-empty 撒鴝蕶癣軟騍嚫雇. An empty one gives no
                            // action.
                            this.奣鋖茴鼶麝輜鱫嶇(this.圜葶嶜唳陼蝋餥篨.琥沓摶狧粓鍨犘簠, this.圜葶嶜唳陼蝋餥篨.撒鴝蕶癣軟騍嚫雇);
                        }
                    }
                    this.圜葶嶜唳陼蝋餥篨 = null;
                }
                // The drag lock is cleared on every release, even when no drag target was set.
                this.摸蠚麲笋椶殇慣縣 = false;
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5055);
            }
            else if (this.穫鸚耼泵閑璽晊薄 != null)
            {
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5058);
                // Deltas are forwarded only on frames where the pointer moved.
                if (pointerDistance > 0f)
                {
                    if (!this.摸蠚麲笋椶殇慣縣)
                    {
                        try
                        {
                            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5061);
                            this.穫鸚耼泵閑璽晊薄.芤駂猛泗賤峲惎葤.懑癓糅煺膥检喙溊(pointerDelta);
                        }
                        catch (System.Exception e)
                        {
                            if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null)
                            {
                                簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.訥榘陲挒赅緤垷頥(5065, string.Concat(new object[]
                                {
                                    熣圤覌麙昖喟竱翢.豀品忼蔳繰灌聸案(),
                                    this.穫鸚耼泵閑璽晊薄,
                                    嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕(),
                                    e.ToString()
                                }));
                            }
                        }
                    }
                    蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5068);
                }
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5069);
                // This runs on every frame the drag target is held, moved or not, so a matching
                // element repeats 塹屑褞軈各臬驹眓 for as long as the button stays down.
                if ((this.穫鸚耼泵閑璽晊薄.沍醰偻忓蟻垳無枋 & 穘埂蚞敥拔荋諈涱) != 0ul && this.穫鸚耼泵閑璽晊薄.controlType == 逽邖龀剾赘儒劁騂.款锺鼣錰刕钆崱毂 && this.穫鸚耼泵閑璽晊薄.籛貭譯棶忱趞鳃唵())
                {
                    蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5072);
                    this.穫鸚耼泵閑璽晊薄.鬬歆翡鋒蕒崓莮廀.塹屑褞軈各臬驹眓(this.穫鸚耼泵閑璽晊薄.琥沓摶狧粓鍨犘簠, 捼绮带彊迻颤峸肐.请餙妙桼鐮猄鬛覸, false);
                }
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5076);
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5080);
            // Scroll is ignored during a drag. Every matching element gets it, walking the list
            // from the end, and a 肂屶醒膒骉膵蔍穤 of zero matches all groups. The amount is doubled, so
            // 0.1 becomes 0.2.
            if (this.穫鸚耼泵閑璽晊薄 == null && scroll != 0f)
            {
                for (int k = this.挥棊徇贂墺詸錟艴.Count - 1; k >= 0; k--)
                {
                    嘡趟辋钩紐臫蔓蓙 scrollTarget = this.挥棊徇贂墺詸錟艴[k];
                    if (scrollTarget.敳鞏唳菘皧巾崴璁() && scrollTarget.籛貭譯棶忱趞鳃唵() && (this.肂屶醒膒骉膵蔍穤 == 0u || scrollTarget.鴎嘢衿钟袏輿爔磎 == this.肂屶醒膒骉膵蔍穤) && scrollTarget.芤駂猛泗賤峲惎葤 != null)
                    {
                        scrollTarget.芤駂猛泗賤峲惎葤.漖濹驛委杯邿児聬(scroll * 2f);
                    }
                }
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5096);
            bool pasted = 聉鴴澫擓梒招瀵娯.鶋熔芲笼对时翠壏(UnityEngine.KeyCode.V) && (聉鴴澫擓梒招瀵娯.堍贼囵宐腕苢簝訝(UnityEngine.KeyCode.LeftControl) || 聉鴴澫擓梒招瀵娯.堍贼囵宐腕苢簝訝(UnityEngine.KeyCode.RightControl));
            if (pasted && this.踦墥媣子陝锎揣怪 != null && this.踦墥媣子陝锎揣怪.controlType == 逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李)
            {
                string systemCopyBuffer = UnityEngine.GUIUtility.systemCopyBuffer;
                if ((this.踦墥媣子陝锎揣怪.沍醰偻忓蟻垳無枋 & 盗蔒簍靧檒笣宠川) == 0ul)
                {
                    // Without the 盗蔒簍靧檒笣宠川 bit, only the first line is pasted, so "ab\ncd" appends
                    // "ab".
                    int lineEnd = systemCopyBuffer.IndexOf('\n');
                    if (lineEnd >= 0)
                    {
                        systemCopyBuffer = systemCopyBuffer.Substring(0, lineEnd);
                    }
                }
                // Pasted text is always appended at the end of the field's text.
                this.踦墥媣子陝锎揣怪.缩賂壞哑貏遥藩斍 += systemCopyBuffer;
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5110);
            bool enterPressed = 聉鴴澫擓梒招瀵娯.鶋熔芲笼对时翠壏(UnityEngine.KeyCode.Return);
            bool escapePressed = 聉鴴澫擓梒招瀵娯.鶋熔芲笼对时翠壏(UnityEngine.KeyCode.Escape);
            if ((enterPressed || escapePressed) && !壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃() && !皤衹禁嘙蛌埔逭栽.謚犲騕纴熼愽颉泪() && 卜巓露貐綀肂観鰎(1050u) == null)
            {
                List<嘡趟辋钩紐臫蔓蓙> candidates = new System.Collections.Generic.List<嘡趟辋钩紐臫蔓蓙>();
                foreach (嘡趟辋钩紐臫蔓蓙 candidate in this.挥棊徇贂墺詸錟艴)
                {
                    // Unlike scroll, the group must equal 肂屶醒膒骉膵蔍穤 exactly, so zero matches only
                    // group zero.
                    if (candidate.鴎嘢衿钟袏輿爔磎 == this.肂屶醒膒骉膵蔍穤)
                    {
                        if (candidate.controlType == 逽邖龀剾赘儒劁騂.款锺鼣錰刕钆崱毂 || (candidate.controlType == 逽邖龀剾赘儒劁騂.馘沑粦饱駯茒畡槡 && (candidate.沍醰偻忓蟻垳無枋 & 馍欸咟嬟座嵕稠鮠) != 0ul))
                        {
                            if ((candidate.沍醰偻忓蟻垳無枋 & 551550976ul) != 0ul)
                            {
                                candidates.Add(candidate);
                            }
                        }
                    }
                }
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5123);
                // When the first candidate has the 桸脟實鳮褆莆拁袸 bit, Enter skips the buttons. Clearing
                // the list hands Enter to the text-field branch below.
                if ((candidates.Count > 0 && (candidates[0].沍醰偻忓蟻垳無枋 & 桸脟實鳮褆莆拁袸) != 0ul) && enterPressed)
                {
                    candidates.Clear();
                }
                if (candidates.Count > 0)
                {
                    嘡趟辋钩紐臫蔓蓙 chosen = candidates[0];
                    // A lone candidate is used whichever key was pressed. With several, the last
                    // one carrying the bit for that key wins. If none carries it, 凃砟麤娞袪牰眜窇 gets
                    // event 91 or 92 instead.
                    if (candidates.Count > 1)
                    {
                        chosen = null;
                        if (escapePressed)
                        {
                            for (int l = candidates.Count - 1; l >= 0; l--)
                            {
                                if ((candidates[l].沍醰偻忓蟻垳無枋 & 蕬泱眂喿諃沭隧摝) != 0ul)
                                {
                                    chosen = candidates[l];
                                    break;
                                }
                            }
                        }
                        else if (enterPressed)
                        {
                            for (int m = candidates.Count - 1; m >= 0; m--)
                            {
                                if ((candidates[m].沍醰偻忓蟻垳無枋 & 靽棞攽開瑒柍嫎鏌) != 0ul)
                                {
                                    chosen = candidates[m];
                                    break;
                                }
                            }
                        }
                    }
                    蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5135);
                    if (chosen != null)
                    {
                        // The action runs only when the handler returns 0. The bits are tested in
                        // this order and the first match decides.
                        if (chosen.鬬歆翡鋒蕒崓莮廀.潠殧閾箦缉颽睖鰗(escapePressed ? ((播坫匟栚晷雷瘁夵)103) : ((播坫匟栚晷雷瘁夵)104), 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.洑貍堚詀笨莞颤癍, null, (int)chosen.琥沓摶狧粓鍨犘簠, null) == 0)
                        {
                            if ((chosen.沍醰偻忓蟻垳無枋 & 瀆綌刵筊孴嵞飦涉) != 0ul)
                            {
                                this.熱硙涜莀蟖専郙岽(chosen, true, -1);
                            }
                            else if ((chosen.沍醰偻忓蟻垳無枋 & 桸脟實鳮褆莆拁袸) != 0ul)
                            {
                                this.财鄹趇鰦鋴蒣啽苦(chosen, true, -1);
                            }
                            else if ((chosen.沍醰偻忓蟻垳無枋 & 嬕鬱鹑粇残恈鳗樹) != 0ul)
                            {
                                this.蛊旹浲貲敥摹蜮帧(chosen, true, -1);
                            }
                            else if ((chosen.沍醰偻忓蟻垳無枋 & 洏幹墼鐛閍遨晙湇) != 0ul)
                            {
                                // For 洏幹墼鐛閍遨晙湇, Escape passes the string from 缝珫拇忐棜踞葢讛 to 桾祮峿眾洩蛎诈撊
                                // instead of calling 诞汪獍雮浱巽烹浲.
                                if (enterPressed)
                                {
                                    this.诞汪獍雮浱巽烹浲(chosen, true, -1);
                                }
                                else
                                {
                                    壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(卦馺鷺遱矸椐獼薐.缝珫拇忐棜踞葢讛(), true, 0u, 0u);
                                }
                            }
                            else
                            {
                                壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(愰檫緼泬瘫咒驶鹤.韡埨娔钏磕痟写攤() + chosen.琥沓摶狧粓鍨犘簠.ToString() + 鋀褴氉昫戱養逩岚.蝠銜嵐劝貮轞锪砹(), true, 0u, 0u);
                            }
                        }
                    }
                    else if (凃砟麤娞袪牰眜窇 != null)
                    {
                        凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(enterPressed ? ((播坫匟栚晷雷瘁夵)91) : ((播坫匟栚晷雷瘁夵)92), 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, 0, null);
                    }
                    蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5153);
                }
                else if (this.踦墥媣子陝锎揣怪 != null && this.踦墥媣子陝锎揣怪.controlType == 逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李 && (this.踦墥媣子陝锎揣怪.沍醰偻忓蟻垳無枋 & 盗蔒簍靧檒笣宠川) != 0ul)
                {
                    // Escape does nothing here.
                    if (enterPressed)
                    {
                        this.踦墥媣子陝锎揣怪.缩賂壞哑貏遥藩斍 += 嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩();
                    }
                }
                else if (凃砟麤娞袪牰眜窇 != null)
                {
                    凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(enterPressed ? ((播坫匟栚晷雷瘁夵)91) : ((播坫匟栚晷雷瘁夵)92), 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, 0, null);
                }
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5161);
            }
            else if (escapePressed && 壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃())
            {
                壆廒葕彻馑漳搛劔.Hide();
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5165);
            if (!壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃())
            {
                if (this.踦墥媣子陝锎揣怪 != null && 聉鴴澫擓梒招瀵娯.鶋熔芲笼对时翠壏(UnityEngine.KeyCode.Tab))
                {
                    if (聉鴴澫擓梒招瀵娯.堍贼囵宐腕苢簝訝(UnityEngine.KeyCode.RightShift) || 聉鴴澫擓梒招瀵娯.堍贼囵宐腕苢簝訝(UnityEngine.KeyCode.LeftShift))
                    {
                        this.鵝娍騖褣湞枀鶸设();
                    }
                    else
                    {
                        this.蜏订僴槓偖驘縎捰();
                    }
                }
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5177);
                // Typing reaches the focused field only if the field is in group 肂屶醒膒骉膵蔍穤 and is
                // of kind 志遂漬巋髿蝫啜李 or 鞽豇龁驐做炊煵捞.
                if (this.踦墥媣子陝锎揣怪 != null && this.踦墥媣子陝锎揣怪.鴎嘢衿钟袏輿爔磎 == this.肂屶醒膒骉膵蔍穤 && (this.踦墥媣子陝锎揣怪.controlType == 逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李 || this.踦墥媣子陝锎揣怪.controlType == 逽邖龀剾赘儒劁騂.鞽豇龁驐做炊煵捞))
                {
                    string composition;
                    string typed = 恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.儾謔繤鲎慻蓴釿馇(out composition);
                    // Nothing typed is applied on the Ctrl+V frame, so the paste is not followed
                    // by extra characters.
                    if (!pasted)
                    {
                        if (typed != "")
                        {
                            for (int n = 0; n < typed.Length; n++)
                            {
                                char c = typed[n];
                                // Characters are applied in order. Control characters and '`' are
                                // dropped, and '\b' removes one character, so "ab" with input
                                // "c\b" ends as "ab". Backspace on empty text is ignored.
                                if (!char.IsControl(c) && c != '`')
                                {
                                    this.踦墥媣子陝锎揣怪.缩賂壞哑貏遥藩斍 += c.ToString();
                                }
                                if (c == '\b' && this.踦墥媣子陝锎揣怪.缩賂壞哑貏遥藩斍.Length > 0)
                                {
                                    this.踦墥媣子陝锎揣怪.缩賂壞哑貏遥藩斍 = this.踦墥媣子陝锎揣怪.缩賂壞哑貏遥藩斍.Substring(0, this.踦墥媣子陝锎揣怪.缩賂壞哑貏遥藩斍.Length - 1);
                                }
                            }
                            // This is sent once per frame with input, even if every character was
                            // dropped.
                            if (凃砟麤娞袪牰眜窇 != null)
                            {
                                凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.閩媉陊閨龀漸迫摟, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, (int)this.踦墥媣子陝锎揣怪.琥沓摶狧粓鍨犘簠, null);
                            }
                        }
                        if (composition != "" && 凃砟麤娞袪牰眜窇 != null)
                        {
                            凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.煂硍鹟陲骵諀薛頁, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, (int)this.踦墥媣子陝锎揣怪.琥沓摶狧粓鍨犘簠, new 蓘蘛鮍蒼遭漗榨椧(composition));
                        }
                    }
                }
            }
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5235);
            this.鉗衧酴榅鄀嵔戣蓒();
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5237);
            壆廒葕彻馑漳搛劔.Instance.Update();
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(5239);
        }
        catch (System.Exception e)
        {
            // Any exception ends this frame's handling where it was thrown and never leaves
            // Update. It is logged only when 寬宗鱸馓殿鵝湩奻 exists.
            if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null)
            {
                簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.訥榘陲挒赅緤垷頥(5243, e.ToString());
            }
        }
    }
    public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 鍙憅鋟樎秵籰竸潝()
    {
        return this.靰槈剅罴邙舮钫膖;
    }
    /// <summary>
    /// This returns the elements of one group in list order, or null rather than an empty array
    /// when none match.
    /// </summary>
    public 嘡趟辋钩紐臫蔓蓙[] 涫堖劖貒籱陂員猨(uint groupId)
    {
        System.Collections.Generic.List<嘡趟辋钩紐臫蔓蓙> matches = new System.Collections.Generic.List<嘡趟辋钩紐臫蔓蓙>();
        foreach (嘡趟辋钩紐臫蔓蓙 element in this.挥棊徇贂墺詸錟艴)
        {
            if (element.鴎嘢衿钟袏輿爔磎 == groupId)
            {
                matches.Add(element);
            }
        }
        if (matches.Count <= 0)
        {
            return null;
        }
        return matches.ToArray();
    }
    /// <summary>
    /// This counts lockCount down by one on each element, stopping at zero.
    /// </summary>
    public void 锌砟玧堁关菷徟钟()
    {
        foreach (嘡趟辋钩紐臫蔓蓙 element in this.挥棊徇贂墺詸錟艴)
        {
            if (element.lockCount > 0)
            {
                element.lockCount--;
            }
        }
    }
}
