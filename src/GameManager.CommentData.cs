/*
 * Holds fixed text data and a little state for one part of the GameManager MonoBehaviour, whose
 * other partial parts can use these members directly by name. A pool of player handles and a
 * separate pool of short review lines in Japanese sit beside arrays of Japanese lines for each
 * staff role, one suffixed Normal and one suffixed Thinking. Every array here is an instance field
 * built by its initializer when Unity creates the component, so each GameManager object carries
 * its own copies. Only savedImagePath is public; every other member here has no access modifier,
 * so it is private.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Advertisements; 

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Starts as an empty, growable list of floats, so code in the class can add to it or read
	/// Count without a null check unless something later assigns null to it. Being private and
	/// lacking SerializeField, it is not serialized by Unity. It never appears in the Inspector and
	/// begins empty on every newly created GameManager instead of keeping any edited value.
	/// </summary>
	private List<float> taps = new List<float> ();

	/// <summary>
	/// Plain player handles, kept apart from the review texts in commentPlayerDescEnglish, which
	/// holds clearly more entries than this array. A handle and a text picked together therefore
	/// need separate indices, each bounded by its own array's Length. An index that is valid for
	/// the longer review array can run past the end of this one and throw IndexOutOfRangeException.
	/// Some entries contain spaces, dots or a '#', so they are display text rather than
	/// single-token identifiers. Being private and unserialized, the list changes only by editing
	/// this initializer, not through the Inspector.
	/// </summary>
	string[] commentPlayerNames = new string[] {"cookiemonster22", "pineappleman", "s1lv3r", "l33t4u", "crazygirl21", 
		"sammy_24", "yoda1122_4", "hotchick_48", "portalmaster98", "djtlay12345", "noah676", 
		"ambercm0820", "bluehorizon700", "ethan0042", "moneyguyswagger1", "pie_panda", "bobby_8906", "thetrainlover", 
		"than2004", "m4a1fight", "omg_911", "deathslayermlg", "ruffles1.0", "ericavh18", "grace_2839", "enjayr234", 
		"mattyd1983", "cole8803", "chriscool_2001", "catlov3r131", "dim348d", "cacophonybells", "sk10messi", 
		"baconator123", "akfan#1fan", "bovine94", "killa445675434", "ace124", "zaceller0943", "syfy18", "alex3123", 
		"azreen45", "potatohead556", "1r23nb", "kfdsf234", "karsh12", "bmwkid685", "zip743", "v1p3rl337", "diamondman", 
		"best11154", "fwef234", "chevyfool", "skeeballs", "Jelly62605", "Avapen", "Roseprincess216", "Razor chicken", 
		"Scootmz20", "Becky 74", "Yaua95", "Wankerstein", "Cool games", "Brokesquid", "RGS squad", "jackcrazyfish", 
		"Joory B.", "Pink cuddle duds", "Muchems", "Marielove", "Momo 1876", "A person who has a phone", "Mrs lovely tush",
		"Swaggy ninja boss", "barn", "mightyquinn", "ask rating so many times", "atcats", "kaytea33", "deathsteel04", "Air_trippy", 
		"Awesomegio123", "heromarine", "Your friend", "Tagame", "peaches120", "hooplif", "Slayer0660", 
		"lenixter", "his lush", "rascal550", "opticascope", "bartman is watching", "Oliver clothesoff", "speedo bandito", 
		"Dr. Payne", "hurp durpington", "baconboy60", "Bunny Fever", "Himself", "WOAHWAOOA", "dabomb3r"
	};

	/// <summary>
	/// Short review lines written in Japanese. They run roughly from blunt complaints at the start,
	/// through mixed opinions in the middle, to strong praise at the end, so an index's position
	/// loosely tracks how favourable the chosen line reads. Inserting, removing or reordering
	/// entries shifts which line any fixed index or index range reaches. It also changes how that
	/// range relates to the shorter commentPlayerNames array. Like the other arrays here, it is
	/// private and unserialized, so only this initializer decides its contents.
	/// </summary>
	string[] commentPlayerDescEnglish = new string[] {"つまらない", "これマジで売れると思ってるの？", "最悪だ！", "ひどいゲームだ", "インストールしないことをお勧めします。", "カス！", "面白くねぇし", "インストールするだけムダ！", "広告うっぜー", "課金しないと勝てねえよ！", 
		"マジかよ", "未だにこんなゲームがあるとは...信じられない", "このゲーム入れるな！", "重いなぁー", "とにかくかったるい", "くだらねー", "なんでこんなクソみたいなゲーム作るんだよ", 
		"これ、長く持たないだろうなぁ", "今までやったゲームの中で最悪。", "クソゲーですね。", "こんなゲームで食っていけると思ったのか", "めっちゃ落ちるんだけど。", "全然楽しくない", 
		"今、削除してます", "起動する度に落ちるんですけど？", "同じことの繰り返し....飽きちゃうよ", "マジでつまらない。ゲームやってた時間がもったいねぇ〜", "全体的に悪くないけど30分ぐらいやったらもう十分", 
		"やり方がわからない", "つまらん...", "このケーム、何？", "スマホゲームやって眠くなったのは初めて。", "バグ多すぎ", "グラフィック荒すぎ", 
		"悪くないけど...まぁ...普通って感じかな。", "5分で飽きちゃった。削除完了。", "もうちょっと手を加えれば面白いかも", "二度とやりたくないゲーム", "まぁまぁ",
		"普通", "楽しいよ。ただ、ゲームが少し重い..", "イマイチだな", "すげぇつまらないー", "充電がすぐなくなっちゃうよー", "ゲームに入ったら落ちる。仕事してるのか？",
		"広告見てめっちゃ期待してたけどなぁ。", "ひどいよ、このゲーム。", "操作感最悪", "どんだけレビュー書けって言うんだよ", "ムズすぎじゃない？", "結構面白いけど絵がちょっと気になる...", "まだわからないが今のところ、悪くない", "楽しい！", "面白い！", "めっちゃ面白い！", 
		"説明なさすぎる", "画面がカクカクする。再インストールしたらいいのかなぁ", "面白いけどバグが多いなぁ。", "普通に面白い", "いいゲームですね。", "面白い！もう少し改善すれば完璧。", 
		"もうちょっと説明してくれよ...やり方がわからねー", "まぁ、グラフィックがめっちゃ綺麗なわけじゃないけど素材が斬新で面白い。",
		"暇つぶし程度かな。", "結構いいクォリティーのゲーム", "時間つぶしにちょうどいい", "最高に楽しい！", "ハマっちゃう", "面白いけどイライラする！",
		"最初は楽しいけどすぐ飽きちゃう", "こんなゲームやったことない！新鮮で面白い！", "このゲームは絶対にやってみた方がいい！", "グラフィックめっちゃキレイ！",
		"ゲームは面白いけど広告が多すぎるよ", "つまらないだろうと思ってたが、やってみたら悪くない", "最高！", "結構面白い。", "Nice",
		"完璧じゃないけど結構クォリティー高いと思う", "ゲームは最高だけど高いよー", "これだ！俺が待ってたゲーム！", "楽しすぎる", "これは傑作だと思う", "最高。早く次も出して欲しい！",
		"斬新なアイデアと優れた開発者が生み出した秀作", "操作感が良くて面白い！", "楽しすぎ。気が付いたら朝4時だった", "絵が若干気になるけどまぁまぁ", "ガッカリさせないゲーム。", "面白いー！みんな一緒にやりましょう！",
		"バグだけ修正すればほぼ完璧。", "暇つぶしに最高", "久しぶりに気にいるゲーム発見！", "チュートリアルや説明が足りなくてイライラするけど楽しいので文句なし。", "絵がめっちゃキレイ！しかも楽しい！最高！",
		"癒される", "ゲーム好きならやるべき", "すごくハマっています。", "全般的にうまく作られたゲームです。オススメします！", "いいゲームですね。やり込み要素満載で長く遊べると思います。", "楽しすぎてヤバイ",
		"中毒性の強いゲーム。", "さすが！この会社は信じてもいいと思う", "こういうゲーム大好き", "今までやってきたゲームの中で最高。", "本当に最高。これからも頑張ってもっと面白いゲーム出してほしい", "細かいバグとか少し単純な絵が気になるけどかなり完成度高いゲームだと思います。",
		"超面白い！", "すごく好きなゲームです。", "世界最高のゲームだと思います。", "間違いなく神ゲーですね。", "やっとプレイできた！幸せー", "非常にいいゲームだと思う。どこを見ても文句言えないね。",
		"ヤバー", "面白いし、操作も簡単で、やり方もわかりやすいです。最高ですね！", "神ゲーなのでおすすめします。", "始めたら絶対にハマる", "最高のゲーム！これより面白いゲーム見たことない。", "完璧。",
		"単純だけどめっちゃくちゃ面白い。", "こういうゲームがもっと出てほしい", "これは神ゲーですね！", "今始めたばかりだけど今のところいい感じ", "タイトル見てすぐ買っちゃったwww　楽しすぎ。", "早く次のやつ出してよー"
	};

	//Self-Employed日本語
	string[] SelfEmployedCommentsNormal=new string[]{
		"仕事に集中、集中、集中！","会社成長のために頑張ろう！","自分の仕事に対して使命感を持たないと！","成功するためには忍耐と粘り強さが必要だ！","画面をタップするとお金もらえるので頑張ってタップしましょう！"
	};

	//SEOSpecialist日本語
	string[] SEOSpecialistCommentsNormal=new string[]{
		"SEOの仕事のいいところはちょっとの工夫でいい結果が得られることもあるということだ。","すごいキーワードを揃えたぞ！完璧だ！","ゲームを楽しんでますか？星5つをお願いします！SEOだけではゲームの売り上げは保証できないので。"
		};
	//HiringManager日本語
	string[] HiringManagerCommentsNormal=new string[]{"今週中、面接が何件かありますよ！忘れないように！","海に遊びに行くには最高の天気だなぁ。","一日中、この書類ばかり見ている。頭おかしくなりそうだ。","10枚の履歴書⁈　嘘でしょ⁈"};

	//ProjectManager日本語
	string[] ProjectManagerCommentsNormal=new string[]{"今日は本当に最高の日だった！"};

	//OperationsManager日本語
	string[] OperationsManagerCommentsNormal=new string[]{"面倒くさいことはいつも俺に回ってくるんだ。やらないって言ったらクビになるだろう？","激辛の麻婆豆腐が食いたい！"};

	//AccountManager日本語
	string[] AccountManagerCommentsNormal=new string[]{"自分たちのファンドなのになんで使えないんだよ！","まだ支払いが確認されてないです。はい、2ヶ月前のやつです。はやくお願いしますよ。","はいはい、わかりました。支払いはすぐ確認できると思います。","この国で新商品を開発することはすごくお金がかかるのだ。","オッケー。全般的にうまく行ってる感じかな。"};

	//ExecutiveProducer日本語
	string[] ExecutiveProducerCommentsNormal=new string[]{"なんで僕が電卓を持っているのでしょうか？僕にもわかりません！","VRが結構人気らしい。確か面白そうだけどまだ我々の仕事とは関係なさそうだな。","この業界で理論的な知識は学べないけど、経験を積み重ねることはできるよ。"};

	//CEO日本語
	string[] CEOCommentsNormal=new string[]{"今まで様々なゲームのリリースができたのはあなたが頑張って働いたからです。本当に素晴らしい貢献をしてくれました。","俺が仕事において最優先しているのは費用は最小に、利益は最大にすること！","エアコンが必要だと？エアコンを使わなければ電気代も節約できるし、環境保護もできるし、費用も減らせるし.....","みなさん、集中しましょう！もうちょっと効率的に仕事しましょうよ。","えっへん！"};

	//JuniorProgrammer日本語
	string[] JuniorProgrammerCommentsNormal=new string[]{"夕方になると手が痛くなってくるんだよね。朝少し運動するかな。","またブルースクリーンかよ！さっき保存しといてよかった。","今日は飲みに行くか。"};

	//SeniorProgrammer日本語
	string[] SeniorProgrammerCommentsNormal=new string[]{"お腹減ったー。","机を変えた方が良さそうだ。この机の前に座ると眠くなる。","ダイエットアプリに私が今日食べたものを入力したら「救急車を呼びましょうか？」というメッセージが出てきた。"};

	//QATester日本語
	string[] QATesterCommentsNormal=new string[]{"おいおい！今日だけで3回目だよ、ゲームが落ちるの。","やることいっぱいで頭いっぱい。","みんなメールのチェックしてよね。クラッシュレポートしてんだけど。","朝ガーデニングの水やり忘れた。おばあちゃんに申し訳なさ過ぎ。","バグのないゲームなんて、私がどんだけ汗と涙を流さなければならないの。"};

	//DataScientist日本語
	string[] DataScientistCommentsNormal=new string[]{"204432 x 20345...うん...4159169040!","冷たいコーラが飲みたいー。","なんで毎日俺の椅子がなくなるんだよ！俺もここの社員なんですけど！","やっとできた！ダンスしたい気分！イェーイ！"};

	//JuniorArtist日本語
	string[] JuniorArtistCommentsNormal=new string[]{"たった2ヶ月かけて作ったゲームがこんなに売れると思いました？","私が最近心配していることが何かわかりますか？第3世界対戦なんですよ。"};

	//GameDesigner日本語
	string[] GameDesignerCommentsNormal=new string[]{"ウゥッ、今日めっちゃお腹痛いなー。"};

	//ThreeDArtist日本語
	string[] ThreeDArtistCommentsNormal=new string[]{"昨日ネットで頼んだノートパソコンはいつ届くかなー。"};

	//Animator日本語
	string[] AnimatorCommentsNormal=new string[]{"パソコンが急にフリーズしちゃって今までやった作業を全部無くしちゃった！アァ！","アニメーターは面白い職業だよ。しかし、アニメーターになるのはすごく厳しい。","社長もこの会社を立ち上げる前にはアニメーターだったらしいよ。"};

	//ConceptArtist日本語
	string[] ConceptArtistCommentsNormal=new string[]{"頼んだタブレットPCが今日発送された！イェーイ！"};

	//SeniorArtist日本語
	string[] SeniorArtistCommentsNormal=new string[]{"仕事する時の姿勢を直さないとな。猫背になっちゃいそうだ。"};

	//GameSFX日本語
	string[] GameSFXCommentsNormal=new string[]{"私が今まであった人の中で一番仕事頑張っている人はこのゲームの開発チームの人々だ。"};

	//Musician日本語
	string[] MusicianCommentsNormal=new string[]{"頑張って仕事してるのになんでやることが減らない？誰か助けて！","時々仕事しているフリをしながら自分が好きな曲を演奏することがある。まだバレたことはない。","私は15種類の楽器を弾ける。それで周りの人々は私のことを「楽器の達人」という。","音楽って最高だ。癒される。","実は私も一人でゲームを作ってみようと思って挑戦したことがあるが、失敗してしまった。音楽に集中しよう。"};

	//GameMusicDesigner日本語
	string[] GameMusicDesignerCommentsNormal=new string[]{"この部分にはやっぱり演歌を入れた方がいいでしょう！......それは違うか。"};

	//GameWriter日本語
	string[] GameWriterCommentsNormal=new string[]{"今日は本当に長い1日になりそうだな。"};

	//PublicRelations日本語
	string[] PublicRelationsCommentsNormal=new string[]{"もっといいマーケティング戦略はないかな。","サボるのはここまでにして、そろそろ仕事しましょう！","私を怒らせないで！真面目に仕事してください！","結果が全てです！結果を出してください！","その作業、早く終わらせてほしいんだけど。わかった？"};

	//LiveProduction日本語
	string[] LiveProductionCommentsNormal=new string[]{"座りっぱなしは健康に良くない。それで俺は4時間ごとに1回立つようにしている。","ちゃんとスケジュール通りにバグのないゲームを出したい！","もう...勘弁してほしい。","今日は調子があんまり良くない。さっさと帰りたい気分だ。","うん、あのね、今ちょっと忙しいからさ。あとでまた俺が電話してもいいかな？"};

	//TranslationCoordinator日本語
	string[] TranslationCoordinatorCommentsNormal=new string[]{"シー！静かに！","うー、いい思いつかない", "事実、私は16か国語を流暢に操る。人は我を翻訳コンニャクと呼ぶ。","ゲームのローカライズに協力したければ info@localization.example に連絡したまえ。","我輩は2000タイトルものゲームのローカライズをしたのだぞ！これは我輩の誇りだ。"};

	//UserAcquisitionManager日本語
	string[] UserAcquisitionManagerCommentsNormal=new string[]{"昨日、友達からずっとおすすめされていた映画を見たんだけど、全然面白くなかった！"};

	//BusinessIntelligence日本語
	string[] BusinessIntelligenceCommentsNormal=new string[]{"現在、ゲーム業界がどのように変化しているのかについてのレポートをみんなに送った。"};

	//BusinessDevelopment日本語
	string[] BusinessDevelopmentCommentsNormal=new string[]{"2週間ほど前からずっと膝が痛いのよー。"};

	//BrandManager日本語
	string[] BrandManagerCommentsNormal=new string[]{"本当にこの階にもプリンターを設置してほしい。","今日は元気が出ないなぁ。"};

	//Self-Employed日本語
	string[] SelfEmployedCommentsThinking=new string[]{"こうした方がいいのかなぁ", "ゲーム作りがもうちょっと簡単になればいいのになぁ", "このゲームが売れたら残りのローン、全部返してやる！","人手が足りない。人、増やしてほしいなー","長い1日だったな、一杯飲もうか！","開発者にとって一番辛いことは頑張って作ったのに★1個もらうことだよ！","ゲーム業界で成功するのは非常に厳しい...."};

	//SEOSpecialist日本語
	string[] SEOSpecialistCommentsThinking=new string[]{"本当に私は運がいい。社長の隣に座るようになるとは。よく見て見習わなきゃ。","あ、忘れてた！夜、デートあるのに！","もうちょっと成長しないと！","もう少し頑張ったら昇進するかも！","彼はいつ私をデートに誘うつもりかな。"};

	//HiringManager日本語
	string[] HiringManagerCommentsThinking=new string[]{"あ、今日買い物しないといけないのになー","社長さんってモテるんだよなー","早く週末になってほしい！","履歴書を一日中見るのはもうごめんだ！","昼ごはんのせいかお腹痛い、うぅぅ...あの店はもう二度と行かない...."};

	//ProjectManager日本語
	string[] ProjectManagerCommentsThinking=new string[]{"全体的にうまく行ってるようだな。ただ、ベテランのスタッフがもっと必要だ。新人だけでは間に合わない！","残業は効率的ではない。残業はただスタッフたちを苦しめるだけだ。最初から余裕を持って仕事の期限を決めればいい。","もっと効率の良い仕事のシステムを作りたい！","彼に何って言えばいいのかな。誕生日プレゼントで猫が欲しいんだけど直接に言いたくはないんだよなー。","新人デザイナーのせいで作業全体が遅れるんじゃないか！"

	};
	//OperationsManager日本語
	string[] OperationsManagerCommentsThinking=new string[]{"今日は暇そうだな。早く帰られるのかな。","仕事以外にも気を使わないといけないことが多すぎて仕事に集中できない！"};


	//AccountManager日本語
	string[] AccountManagerCommentsThinking=new string[]{"この会社ってこんなに稼いでいるのか？びっくり！",
		"こんなに稼いているのにまだ会社の借金が残ってるの⁈","給料支払い時の帳簿の処理は本当につらい！","銀行に電話するのが一番嫌だよ。いつも30−40分位待たされるからな。","最近、数学に慣れた気がする。電卓なしで仕事できるから！"};

	//ExecutiveProducer日本語
	string[] ExecutiveProducerCommentsThinking=new string[]{"僕はこの会社で働いている全ての女の子を落とせると思う。ただ、僕の身長がもうちょっと高かったらな。",
		"身長が高くなること以外に僕が願うことは髪の毛が生えることかな。",
		"最近、身長が伸びる薬ってやつを買って飲んだんだけど全く効かなかった。金が勿体無い！","ユーチューブを利用してマーケティングした方がいいのかな。ちょっと調べてみよう！",
		"あのゲームは無料ゲームじゃなくて有料ゲームで出したほうが良かったと思うけどな。"};

	//CEO日本語
	string[] CEOCommentsThinking=new string[]{"私がこの会社を引き受ける前に、この会社がとういう風に経営されていたのか全くわからない。","なんでここの人たちはスーツを着ないんだよ。","若い社員たちが本当に羨ましい。俺の若い頃とは違って、彼らは生活のために体を張って働く必要がない。","俺の仕事っていうのはここに座って、ひたすら考えて考えて考えることだ。"};

	//JuniorProgrammer日本語
	string[] JuniorProgrammerCommentsThinking=new string[]{"早くもっと大きいプロジェクトに参加したい！","いつか私の会社を作りたい！","ゲーム好きでも仕事としてゲームやってたら嫌になっちゃうんだよなぁ。",
		"今食べたばかりなのになんでお腹空くんだよ。","私がベテランプログラマーになるまでどれぐらいかかるのかな。30代になる前にはなりたいなぁ。"};

	//SeniorProgrammer日本語
	string[] SeniorProgrammerCommentsThinking=new string[]{"私は太ってない。ただ、太ってるように見えるだけだ。","モテるために必要となるのはやっぱり金だろう？","何？夜には食べない？なんで冷蔵庫にライトがついてると思うんだ？",
		"野菜ダイエットを始めようかなぁ。","本当にこの椅子だけは壊れないでほしい。2年間、5回も椅子を壊しちゃったからな。"
	};

	//QATester日本語
	string[] QATesterCommentsThinking=new string[]{"クリックゲーを毎日テストできたらなぁ",
		"このゲーム超いいぃー！『石油掘って大富豪』がこんなに面白いとは",
		"レッドブルの飲み過ぎって、エナジーアップなのか、結局はしぼり取られてるのか？",
		"新人のプログラマーとデートしたい。カレったらいかしてるわ。",
		"家賃の支払期限は今日だわ。すっかり忘れてた。クソ大家がブチ切れないといいけど。"};

	//DataScientist日本語
	string[] DataScientistCommentsThinking=new string[]{"今回、買い換えた新しいパソコンがすごく気に入る。作業がずっと速くなったよ。","うん.......どうしよう。","一人で集中できる静かなスペースがほしい。",
		"多分、俺がこの会社の中で一番数学ができる人だろう？","俺はこの音楽が大嫌いだ。怖い思い出を思い浮かぶからな。"};

	//JuniorArtist日本語
	string[] JuniorArtistCommentsThinking=new string[]{"この古い椅子をなんとかしてくれないかなぁ。腰痛いよー！","本当にここに就職できてよかったー。掃除や飲食店の仕事は苦手だからなー。",
		"あ！洗濯するのを忘れた！明日雨って言ってた気がするけどな。","私は本当にこの会社が好きだけどHRマネージャーは気に食わない。生意気な奴！"
	};
	//GameDesigner日本語
	string[] GameDesignerCommentsThinking=new string[]{"今日のランチメニューは絶対に私が決めるんだ！誰がここの責任者なのかをハッキリ思い知らせてやる！",
		"まるでハワイでいいカクテルを飲みながらゆっくりしているような感じだ。あ.......一種の幻覚だな。"};

	//ThreeDArtist日本語
	string[] ThreeDArtistCommentsThinking=new string[]{"今に会社にビールを持ち込んでやる。飲酒勤務だ！","今私に必要なものはあたりめとビール！","今日は早く家に帰ってドラマ見たいんだけど。",
		"私は重いゲームよりカジュアルゲームの作業がもっと楽しい。重いやつの作業はもう飽きちゃったなぁ。",
		"3Dデザイナーにとって最高の瞬間はレンダリングが終わって完成される時だよ。その瞬間のためにこんなに苦労しているわけだ。"};

	//Animator日本語
	string[] AnimatorCommentsThinking=new string[]{"この絵はちょっと気に食わないな。描き直そうか。","たまに私に似たようなキャラを描いてみたいけど....やっぱりダメだろう？",
		"何、今の⁈　ゴキブリ⁈","あっ！香水つけるのを忘れた！","私がこの業界を選んだ理由は好きなゲームを誰より早く見られるからだ。そういうメリットがなかったら私は今漫画描いてたかもしれない。"};

	//ConceptArtist日本語
	string[] ConceptArtistCommentsThinking=new string[]{"タブレットPCを1個買った方がいいのかなぁ。作業しづらいな。","忘れるところだった！うちのワンちゃん病院に連れて行かなきゃ。","あぁぁ、いいアイデアが思い浮かばないー。スランプなのか。"};

	//SeniorArtist日本語
	string[] SeniorArtistCommentsThinking=new string[]{"ゲームの中でアイスの話が出て、すごくアイス食べたくなったよ！","動物園行きたいなぁ。最近全然行ってない。"};

	//GameSFX日本語
	string[] GameSFXCommentsThinking=new string[]{"私個人のレコーディングルームがほしい。今回のゲームが売れたら作ってくれるのかな。",
		"会社の人々は私のことを机の前に座ってただポテチを食ってるデブだと思うかもしれない。","これからハンバーガーはやめて、ジムに通うことにする！",
		"今年、私がダイエットのために頑張ったことは家にある出前のチラシを捨てたことだ。"};

	//Musician日本語
	string[] MusicianCommentsThinking=new string[]{"いつか世界一のBGM専門家になる！","いつか世界一のBGM専門家になる！","自分が好きなことをずっと続けられるというのは本当に嬉しいことだ。諦めず努力した甲斐がある。",
		"私が今までの人生から学んだのは、どんな状況でも給料をもらえない場合には働かないということだ。","みんな、「その仕事で本当に食っていけるか？」と私をからかっていた。しかし、今私はこの素晴らしい会社で働いている。ほら！"};

	//GameMusicDesigner日本語
	string[] GameMusicDesignerCommentsThinking=new string[]{"この会社に来てよかった。給料がずっと高い。もっと会社に近いところに引っ越ししようかな。",
		"もっと性能の良い機器がほしいな。ゲームが売れたら上に言ってみよう。","おい、5分間だけ黙ってもらえるかな。集中できないんだよー。","本当に仕事に集中できないな。今日私、どうかしてるな。"};

	//GameWriter日本語
	string[] GameWriterCommentsThinking=new string[]{"実は私、秘密に準備しているゲームがある。いつか一人でリリースするつもりだ。",
		"あ！ワンちゃんに餌やるのを忘れた！","給料をちゃんと貯めて新しいPS4を買うのだ！","デパートで洋服のセールをやっているらしい。今日、仕事帰りに寄っていこう！"};

	//PublicRelations日本語
	string[] PublicRelationsCommentsThinking=new string[]{"私は本当にプロダクション管理者の仕事のやり方がいいと思う。忙しい時にも公平に仕事を分配して効率的に処理するから。",
		"あ、今日ドラマ見ないと！","今日は夫が子供迎えに行くだろう。今日は夫の番だから。","今週末はディズニーランドに行く！早く週末になってほしいな。","一日中、ずっと叫んでて頭が痛い。"};

	//LiveProduction日本語
	string[] LiveProductionCommentsThinking=new string[]{"犬の動画を見るのが楽しくてしょうがない。職場で見るのはそろそろやめよう。",
		"このヘッドセット、あんまり使ってないのにボロボロになっちゃった。新しいやつ買うにはちょっと早すぎない？",
		"立って働くことを練習した方がいいかも。毎日座りっぱなしだから太り始めたよ。",
		"ユーザーがゲームをサポートし、愛情を込めて星5個をつけてくれると神ゲーが生み出される。","この会社のいいところはスーツを着なくても大丈夫ということだ。"};

	//TranslationCoordinator日本語
	string[] TranslationCoordinatorCommentsThinking=new string[]{"優れた通訳士には辞書なんかいらない！","忙しくて毎日が地獄だ。誰か助けて！",
		"周りがうるさくて集中できない！この人たちどうかしてる！","PR担当って可愛くて一見優しそうに見えるけど、仕事中の彼女は鬼、そのものだ。",
		"うぅ、めっちゃお腹痛い。これからあの店の寿司はやめよう..."};

	//UserAcquisitionManager日本語
	string[] UserAcquisitionManagerCommentsThinking=new string[]{"今回は仕事の期限が短すぎて間に合わせられるかどうかわからないんだよなぁ。",
		"一番厳しい業務は金を使わずマーケティングすることだよ！","歯が痛い！今週中に歯医者行かないとな。","そろそろこの仕事は他の人に任せて、私は次のキャンペーンを準備しなきゃ。",
		"PR担当のファッションスタイルがすごくいいと思う。真似してみようかな。"};

	//BusinessIntelligence日本語
	string[] BusinessIntelligenceCommentsThinking=new string[]{"あ、シャップを買っておくのを忘れた。明日買おうか。","どうすればゲームが売れるのか？未だにわからないがただベストを尽くすだけだ。",
		"今日ゲーム業界には何か新しいニュースがあるのかな。","これからVRの時代なのかなぁ。どうだろう。"};

	//BusinessDevelopment日本語
	string[] BusinessDevelopmentCommentsThinking=new string[]{"このコーヒー、本当に美味しい！癖になっちゃう！","適当に働いているように見えるかもしれないけど私は頑張っている！",
		"このコップは夫が私の50歳の誕生日にプレゼントしてくれたものなの。","このコップは不思議な力があって、いくら飲んでもなくならないのよ。信じられない？そしたらずっと画面をタップして見て！",
		"私にはずっと前からトークショーのMCになるという夢があったの。"};

	//BrandManager日本語
	string[] BrandManagerCommentsThinking=new string[]{"今日、めっちゃ寒いよー。","PR担当の髪型がめっちゃ可愛い！私も次にはその髪型にしよう！","通訳士さんは本当に有能だと思う。彼に外国語を教えてもらおうかな。",
		"ヨガを習おうかな。内面を磨きたい。","今日は家に誰もいないから自分で料理を作る！何を作ろうかなー。"};


	/// <summary>
	/// Public, so Unity serializes it. A value set on the component in the Inspector, or stored in
	/// a scene or prefab, replaces this string.Empty initializer when the object loads. Starting
	/// from string.Empty rather than null lets string methods and concatenation on it run before
	/// anything assigns a path. As the only public member in this part of the class, it is the one
	/// other components can read or set directly.
	/// </summary>
	public string savedImagePath=string.Empty;
}
