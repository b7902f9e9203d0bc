/*
 * Stores scripted text-message conversations as jagged string arrays and registers them in a
 * string-keyed dictionary. There are seven field prefixes (jk, v, jm, rm, jh, suga, jin), each
 * with five arrays, so 35 arrays in all. Every array except the five-numbered fourth ones is
 * filled by its field initializer when the component is created. SetConvos builds the fourth array
 * once, points all seven fourth fields at that same instance, and then calls SetKeyValueInConvos
 * seven times to map keys such as "JK-0" through "JK-4" to that prefix's arrays. The dictionary
 * stays empty until SetConvos runs, so callers have to call it before any lookup. The class never
 * reads or rewrites the text itself: markers such as a leading "*", "Y/N", "B/W" or "IMG…" entries
 * are stored exactly as written.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds data and two helper methods only. It defines no Unity lifecycle methods, so nothing in
/// this class calls SetConvos on its own; whatever reads convos must make sure SetConvos has
/// already run. Every conversation uses the same shape: the outer array is a list of rows, and each
/// row is a string array holding one or more entries. Code that walks a conversation gets the row
/// count from conv.Length and the entry count from conv[row].Length. Unity's serializer does not
/// handle jagged arrays or dictionaries, so none of these fields appear in the Inspector; they keep
/// their initializer values.
/// </summary>
public class StorylineConversations : MonoBehaviour {
	
	// arrays to hold converations for each BTS members for each loop

	public string[][] jkConvo1 = new string[][] {
		new string[] {
			"hey Y/N did you hear about the party this weekend?"
		},
		new string[] {
			"a party? ✧･ﾟ: *✧･",
			"there's a party?"
		},
		new string[] {
			"*yeah",
			"yeah",
			"it's in gangnam"
		},
		new string[] {
			"are you going?",
			"is B/W gonna be there?"
		},
		new string[] {
			"*ye",
			"not sure",
			"have we ever partied together?",
			"i wanna see how that's like lmao",
			"be honest Y/N do you party hard?"
		},
		new string[] {
			"i guess you'll have to see",
			"I'd like to party hard with you heh"
		},
		new string[] {
			"ha ok I like it",
			"*ha you can party with me whenever you want",
			"but rm was saying you couldn't even go",
			"cuz you have too much hw or something",
			"not true right? ;)"
		},
		new string[] {
			"partying with JK > school",
			"is partying more important than school tho?..."
		},
		new string[] {
			"*guess I know you better than rm. what can I say",
			"you know I wanna see you right?",
			"Y/N you don't even have to worry",
			"*just stay by myy siddee",
			"i'd be hurt if you chose your hw over me heh"
		},
		new string[] {
			"Since when are you such a party animal, Jungkook?",
			"I'd choose you over anything~"
		},
		new string[] {
			"*LOL I'm not Y/N",
			"*whooaa~~ really Y/N?",
			"okok enough party talk",
			"why don't you duo me on overwatch anymore??",
			"you can't just keep ignoring my invites..."
		},
		new string[] {
			"huh? Overwatch?",
			"no time for duo, gotta climb",
			"these days I only play league"
		},
		new string[] {
			"yeah? what's wrong",
			"?? Y/N you're killin me. just duo me I'll help you cliimbbb",
			"ohmygod what? what the heck u srs",
			"oyy have it ur way then",
			"you take my widow everytime we play so, mayb better not duo"
		},
		new string[] {
			"I don't know what you're talking about TT",
			"you're trash, kidd"
		},
		new string[] {
			"okay haha let's forget about it",
			"wtf 1v1 me",
			"i mean it's whatevverr",
			"Y/N doesn't have time for me these days TT"
		},
		new string[] {
			"you're the one with the busy schedules LOL",
			"it's okk we can party this weekend ✧･ﾟ: *"
		},
		new string[] {
			"well at least there's the party this weekend",
			"hmmmm",
			"actuallyy",
			"we don't even have to go to gangnam",
			"*we could just chiillll"
		},
		new string[] {
			"ooo yea sounds better",
			"no party? ✧･ﾟ: *✧"
		},
		new string[] {
			"*ye good",
			"heh up to you I guess",
			"okk Y/N i have to go",
			"I'll text you later"
		},
		new string[] {
			"ok then~",
			"ok we can duo on ow later",
			"you're leaving? TT"
		},
		new string[] {
			"yupp~",
			"*HEH? really?? Ok i luv you",
			"*heh are you gonna miss me? good~",
			"bye then Y/N~"
		}
	};
		
		
	/// <summary>
	/// Registered under "JK-1", one below the 2 in the field name, because dictionary keys count
	/// from zero. It has 13 rows, so convos["JK-1"].Length is 13, and convos["JK-1"][0][0] is the
	/// single entry "Miss me yet Y/N?~". Rows hold between one and six entries. From the row
	/// starting "Really? That's cute heh" (index 5) onward, its rows have the same text as every
	/// other prefix's second array except the second entry of row 9. Each of those is still a
	/// separate array instance.
	/// </summary>
	public string[][] jkConvo2 = new string[][] {
		new string[] {
			"Miss me yet Y/N?~"
		},
		new string[] {
			"Yeah I do~",
			"Maybe a lil",
			"I just texted you..."
		},
		new string[] {
			"*Oh you do? Good ♡",
			"*Only a little? Ok ♡",
			"Oh right lol",
			"Y/N",
			"Did you smile",
			"*When you saw my name pop up on your phone~"
		},
		new string[] {
			"Loll u wish",
			"You always make me smile",
			"Hmm I don't remember~"
		},
		new string[] {
			"Yeah too badd :(",
			"*What? Ahhh why are you being so cute",
			"*What? Ahh why are you being so cute",
			"Do you wanna know the real reason I'm texting you",
			"*truthfully I just missed talking to you"
		},
		new string[] {
			"Really? That's cute heh",
			"So cheesy (￣。￣)～ｚｚｚ"
		},
		new string[] {
			"*ye only being honest",
			"Oh sorry zzz",
			"I'm only on break tho TT",
			"hey by the way",
			"B/W told me earlier he was texting you",
			"*Can't you only text me Y/N?"
		},
		new string[] {
			"AH so cheesy BIAS",
			"Awww but I like texting B/W"
		},
		new string[] {
			"*sry it's what I do baby",
			"Not as much as me tho right~ TT",
			"Okok then can you tell me one thing",
			"Who's your favorite BTS Member?~"
		},
		new string[] {
			"B a n g  P D",
			"Do you know Justin Seagull?"
		},
		new string[] {
			"*Hey nice taste Y/N",
			"*Heyy nice taste Y/N~",
			"ok I don't have any timee",
			"break over",
			"Time to practice TT"
		},
		new string[] {
			"Ok, good luck~",
			"Don't gooo BIAS"
		},
		new string[] {
			"Thanks~",
			"*Sorry Y/N TT",
			"I'll text you later~"
		}
	};
		

	/// <summary>
	/// Registered under "JK-2" and has 19 rows. The third array of every other prefix (vConvo3,
	/// jmConvo3, rmConvo3, jhConvo3, sugaConvo3, jinConvo3) repeats this text row for row. Each is
	/// initialized separately and is its own instance, unlike the fourth arrays. A wording change
	/// here does not reach the other six; it has to be made in each copy.
	/// </summary>
	public string[][] jkConvo3 = new string[][] {
		new string[] {
			"Y/N~~"
		},
		new string[] {
			"BIAS~~",
			"Oh  h e y"
		},
		new string[] {
			"*I'm borredd",
			"I'm borredd",
			"Talk to me Y/N",
			"Tell me a secret"
		},
		new string[] {
			"I'm really into BTS",
			"I like reading"
		},
		new string[] {
			"*Really? Then does that mean you're into mee Y/N?",
			"*LOL is that really a secret",
			"hmm I guess I'll tell you a secret too then",
			"But first",
			"What do you think of B/W?"
		},
		new string[] {
			"Huh? That's random",
			"I like him a lot",
			"I like him, but I like you more~"
		},
		new string[] {
			"Sorry, it it? But I wanna tell you",
			"You do? But",
			"*Okay",
			"My secret is",
			"I'm kinda into you"
		},
		new string[] {
			"Really?",
			"I'm into you too BIAS",
			"But what about B/W?"
		},
		new string[] {
			"Yea",
			"*You are?",
			"I know he likes you too but",
			"Ok I'm not kinda into you",
			"*I really like you Y/N",
			"I'm still single in case you were wondering"
		},
		new string[] {
			"Whooaa~ so forward BIAS~",
			"You wanna be... my boyfriend?"
		},
		new string[] {
			"*Do you like that? ;)",
			"Yeah I mean only if you want it",
			"I never wanted to say anything",
			"cuz B/W likes you too",
			"But you make me feel so",
			"*I don't know but I wanted to tell you this much"
		},
		new string[] {
			"I don't know what to say",
			"Ahh why are you being so cute BIAS"
		},
		new string[] {
			"So then",
			"*So then",
			"*Is it a... yes?",
			"( ･_･)♡"
		},
		new string[] {
			"Yes to what ?-?",
			"I don't understand T3T"
		},
		new string[] {
			"*To... my heart?",
			"*You know is it a yes... to my heart?"
		},
		new string[] {
			"Yes ｡:+♡*♥",
			"Then I'm sorry..."
		},
		new string[] {
			"*Yes?? Ok then I'm happy",
			"It's a... no? hmm then I accept your rejection but",
			"You'll need to text and call me more often~",
			"Properly, you know!"
		},
		new string[] {
			"Ok ~ ｡:+♡*",
			"Sorry, I have a boyfriend ￣▽￣"
		},
		new string[] {
			"*Then miss me while I'm gone too~",
			"LOL then miss me while I'm gone too~",
			"*Bye Y/N~"
		}
	};
		
	/// <summary>
	/// Declared without an initializer, so it is null from construction until SetConvos assigns it.
	/// Before that call, jkConvo4.Length or any index into it throws NullReferenceException. After
	/// the call it refers to the same array as the other six fourth fields.
	/// </summary>
	public string[][] jkConvo4;

	/// <summary>
	/// Registered under "JK-4", the highest key for this prefix. In all seven fifth arrays the
	/// first row holds two entries, while in every first, second, third and fourth array the first
	/// row holds one. Any reader that branches on the length of row 0 therefore sees a different
	/// case for this set than for the others.
	/// </summary>
	public string[][] jkConvo5 = new string[][] {
		new string[] {
			"Jungkook~~",
			"Hey ;)"
		},
		new string[] {
			"*Oh, hey Y/N",
			"*Oh, hey Y/N",
			"Hey were you talking to Hobi hyung earlier?",
			"I know it's late for me to be texting but I kinda wanna know heh"
		},
		new string[] {
			"I don't remember really",
			"Hmm maybeee"
		},
		new string[] {
			"What? Did you? TT",
			"What? Did you? TT",
			"This is random but we kinda agreed we wouldn't talk to you secretly",
			"cuz then we'll fight for your attention",
			"*And I don't wanna lose"
		},
		new string[] {
			"I don't think you would lose lol",
			"But I'm talking to you now..."
		},
		new string[] {
			"*okay okay",
			"okay okay",
			"But don't tell the others I'm texting you",
			"Don't wanna get scolded about it lol",
			"I'm kinda surprised you texted me this late at night tho",
			"*Good cause I can talk to you alll night"
		},
		new string[] {
			"Okay lol so what are you doing?",
			"Ye you're not sleeping so what are u up to?"
		},
		new string[] {
			"Lying in bed cause my body kinda hurts",
			"Lying in bed cause my body kinda hurts",
			"I practiced the concert choreo with Hobi hyung all day",
			"Honestly I should sleep",
			"But my mind won't let me",
			"I feel like I need to go back and practice more"
		},
		new string[] {
			"It's late. Why do you need to go?",
			"Aren't you tired?"
		},
		new string[] {
			"Well",
			"Yeah but",
			"I'm in the center of the group a lot",
			"I feel like I need to be perfect",
			"Don't wanna let anyone down",
			"And now I remember that you're coming too",
			"I really need to go practice"
		},
		new string[] {
			"I'd rather you rest tonight Jungkook",
			"It's better to sleep and practice tomorrow"
		},
		new string[] {
			"*Really? Then I'll do it for you",
			"Yeah guess you're right",
			"You always treat me like this Y/N",
			"I'm a man too you know",
			"*I wanna be a man for you"
		},
		new string[] {
			"I'd rather you take care of yourself",
			"But.. that's already what you are to me"
		},
		new string[] {
			"*Okay lol",
			"*Ohho really Y/N??",
			"Okay I'll take this in a different context then",
			"Anyway I'll listen to you tonight and rest",
			"Thanks"
		},
		new string[] {
			"Sleep well ♡",
			"Good night Jungkook"
		},
		new string[] {
			"*Good night Y/N",
			"*Good night Y/N"
		}
	};
		

	/// <summary>
	/// Registered under "V-0". Row 2 includes the entry "IMGyeontan", an ordinary string that this
	/// class stores like any other. Similar IMG-prefixed entries appear in jmConvo5, rmConvo1,
	/// rmConvo5 and jinConvo5. Several entries here contain Hangul and other non-ASCII characters.
	/// C# strings hold them as UTF-16, but they survive only if the source file stays in an
	/// encoding that can represent them.
	/// </summary>
	public string[][] vConvo1 = new string[][] {
		new string[] {
			"I think Yeontan misses youu Y/N~"
		},
		new string[] {
			"•̀ㅅ•́ He does?",
			"Yeontan? Who dat?"
		},
		new string[] {
			"*Yeah I'm pretty sure ✧･",
			"?! Don't pretend to not know Yeontan",
			"He keeps barking barking soo",
			"I think it's cuz of you •̀ㅅ•́",
			"IMGyeontan"
		},
		new string[] {
			"LOL he could be barking for anything ;;;",
			"TT oh no"
		},
		new string[] {
			"Noooo I think it's cuz he misses you TT",
			"Yea he misses you TT",
			"*Just like me ╥_╥"
		},
		new string[] {
			"What? You miss me? ✧･",
			"I miss Yeontan too..."
		},
		new string[] {
			"*Yea even more than Yeontan does •̀ㅅ•́",
			"You're not here so",
			"Who else is gonna watch anime with me Y/N?"
		},
		new string[] {
			"Maybe Yeontan?",
			"Then what anime are you watching now?"
		},
		new string[] {
			"Wat how. Only wanna watch with u TT",
			"*onne punnccchhh ✧･ yeaa",
			"ahh I'm srsly rewatching One Punch Man for the third time",
			"Recommend me something~"
		},
		new string[] {
			"n a r u t o",
			"Gundam 00",
			"Yuri on Ice ✧･"
		},
		new string[] {
			"-_- yah okok it's ok~",
			"*Hey!! Nice taste~~ ✧･",
			"... Ok honestly I already saw it but that's ok ✧",
			"thanks for the help",
			"감사합니다"
		},
		new string[] {
			"What does it mean...?",
			"어떻게 지내세요?"
		},
		new string[] {
			"•̀ㅅ•́ Thought you were learning Korean",
			"*잘 지내요 yooo you’re good Y/N~",
			"Truthfully, I was talking to Namjoon about you",
			"He said he even sometimes lends you Korean books",
			"Written in hangul",
			"It's impressive Y/N",
			"수고했어요~"
		},
		new string[] {
			"사랑해 ♥",
			"감사합니다",
			"I don't understand TㅅT"
		},
		new string[] {
			"*... >//< hahaa that was cute",
			"*Yeh good!~",
			"O lol you should practice then",
			"Ahhh Yeontan is barking again",
			"What does he wanntt?"
		},
		new string[] {
			"Wasn't it me? ✧･",
			"Have you taken him for a walk yet?"
		},
		new string[] {
			"*Ok maybe that was just an excuse to text you...",
			"Yeah... So confusing Yeontan ;;;",
			"Honestly he does this often",
			"Have you had a dog before? Do you know how it's like? TT"
		},
		new string[] {
			"Ye I got a shibe",
			"Never had a dog...",
			"I once had a pug •̀ㅅ•́"
		},
		new string[] {
			"*A shiberino? (~￣▽￣)~",
			"Ah, I see...",
			"You did?",
			"Hmmm in that case you could take care of Yeontan for a little •̀ㅅ•́",
			"What do you think Y/N?"
		},
		new string[] {
			"Yesyesyes",
			"No"
		},
		new string[] {
			"*Really?? Yay",
			"... Why not TT",
			"This way I can drop him off by your place",
			"And you can finally watch anime with me •̀ㅅ•́"
		},
		new string[] {
			"LOL you don't have to use Yeontan as an excuse!",
			"n a r u t o  or I walk kidd"
		},
		new string[] {
			"*Ahh I know I just thought you wouldn't be able to resist ￣▽￣",
			"?What? Whyy TT",
			"Ok gonna go for a walk with Yeontan then",
			"I'll see you later ✧"
		},
		new string[] {
			"Tell Yeontan I love him",
			"안녕 ✧",
			"Bye then, V"
		},
		new string[] {
			"*Okok!",
			"*잘 가요~",
			"^-~",
			"bye Y/N"
		}
	};
		
	
	/// <summary>
	/// Registered under "V-1" and, like jkConvo2, has 13 rows. Rows 0–2 and 5–12 line up with
	/// jkConvo2. Rows 3 and 4 and the second entry of row 9 ("Do you know V?") differ. Because the
	/// two are separate instances, changing a shared line means editing both arrays, and the same
	/// holds for the other five second arrays.
	/// </summary>
	public string[][] vConvo2 = new string[][] {
		new string[] {
			"Miss me yet Y/N?~"
		},
		new string[] {
			"Yeah I do~",
			"Maybe a lil",
			"I just texted you..."
		},
		new string[] {
			"*Oh you do? Good ♡",
			"*Only a little? Ok ♡",
			"Oh right lol",
			"I wanted to tell you Yeontan finally calmed down TT",
			"but honestly",
			"*I just wanted to text you haha"
		},
		new string[] {
			"Yeah I've been waiting for you to text me~",
			"Yeontan calmed down? That's a relief ✧･"
		},
		new string[] {
			"*You have? Ahh that's good then ^~^",
			"Yup ✧･ﾟ: *",
			"Do you wanna know the real reason I'm texting you",
			"*truthfully I just missed talking to you"
		},
		new string[] {
			"Really? That's cute heh",
			"So cheesy (￣。￣)～ｚｚｚ"
		},
		new string[] {
			"*ye only being honest",
			"Oh sorry zzz",
			"I'm only on break tho TT",
			"hey by the way",
			"B/W told me earlier he was texting you",
			"*Can't you only text me Y/N?"
		},
		new string[] {
			"AH so cheesy BIAS",
			"Awww but I like texting B/W"
		},
		new string[] {
			"*sry it's what I do baby",
			"Not as much as me tho right~ TT",
			"Okok then can you tell me one thing",
			"Who's your favorite BTS Member?~"
		},
		new string[] {
			"B a n g  P D",
			"Do you know V?"
		},
		new string[] {
			"*Hey nice taste Y/N",
			"*Heyy nice taste Y/N~",
			"ok I don't have any timee",
			"break over",
			"Time to practice TT"
		},
		new string[] {
			"Ok, good luck~",
			"Don't gooo BIAS"
		},
		new string[] {
			"Thanks~",
			"*Sorry Y/N TT",
			"I'll text you later~"
		}
	};
		

	/// <summary>
	/// Registered under "V-2"; the same 19 rows of text as jkConvo3, held in a separate array. So
	/// convos["V-2"] and convos["JK-2"] are equal in content but not the same reference. A
	/// reference-equality check between them returns false, while an element-by-element comparison
	/// of the strings finds every entry equal.
	/// </summary>
	public string[][] vConvo3 = new string[][] {
		new string[] {
			"Y/N~~"
		},
		new string[] {
			"BIAS~~",
			"Oh  h e y"
		},
		new string[] {
			"*I'm borredd",
			"I'm borredd",
			"Talk to me Y/N",
			"Tell me a secret"
		},
		new string[] {
			"I'm really into BTS",
			"I like reading"
		},
		new string[] {
			"*Really? Then does that mean you're into mee Y/N?",
			"*LOL is that really a secret",
			"hmm I guess I'll tell you a secret too then",
			"But first",
			"What do you think of B/W?"
		},
		new string[] {
			"Huh? That's random",
			"I like him a lot",
			"I like him, but I like you more~"
		},
		new string[] {
			"Sorry, it it? But I wanna tell you",
			"You do? But",
			"*Okay",
			"My secret is",
			"I'm kinda into you"
		},
		new string[] {
			"Really?",
			"I'm into you too BIAS",
			"But what about B/W?"
		},
		new string[] {
			"Yea",
			"*You are?",
			"I know he likes you too but",
			"Ok I'm not kinda into you",
			"*I really like you Y/N",
			"I'm still single in case you were wondering"
		},
		new string[] {
			"Whooaa~ so forward BIAS~",
			"You wanna be... my boyfriend?"
		},
		new string[] {
			"*Do you like that? ;)",
			"Yeah I mean only if you want it",
			"I never wanted to say anything",
			"cuz B/W likes you too",
			"But you make me feel so",
			"*I don't know but I wanted to tell you this much"
		},
		new string[] {
			"I don't know what to say",
			"Ahh why are you being so cute BIAS"
		},
		new string[] {
			"So then",
			"*So then",
			"*Is it a... yes?",
			"( ･_･)♡"
		},
		new string[] {
			"Yes to what ?-?",
			"I don't understand T3T"
		},
		new string[] {
			"*To... my heart?",
			"*You know is it a yes... to my heart?"
		},
		new string[] {
			"Yes ｡:+♡*♥",
			"Then I'm sorry..."
		},
		new string[] {
			"*Yes?? Ok then I'm happy",
			"It's a... no? hmm then I accept your rejection but",
			"You'll need to text and call me more often~",
			"Properly, you know!"
		},
		new string[] {
			"Ok ~ ｡:+♡*",
			"Sorry, I have a boyfriend ￣▽￣"
		},
		new string[] {
			"*Then miss me while I'm gone too~",
			"LOL then miss me while I'm gone too~",
			"*Bye Y/N~"
		}
	};

	/// <summary>
	/// Null until SetConvos runs; it then receives jkConvo4's reference rather than a copy. After
	/// that, a write such as vConvo4[0][0] = "x" also changes jkConvo4[0][0] and every other fourth
	/// field. It also changes each of the seven "-3" dictionary entries, since they all refer to
	/// the one instance.
	/// </summary>
	public string[][] vConvo4;
		
	/// <summary>
	/// Registered under "V-4" and has 18 rows. The last row's closing brace sits on the same line
	/// as its final string. That is layout only: the row still has two entries, and the outer array
	/// closes normally on the next line.
	/// </summary>
	public string[][] vConvo5 = new string[][] {
		new string[] {
			"Hi V I miss Yeontan uwu",
			"How's Yeontan?"
		},
		new string[] {
			"*O! You wanna see Yeontan?",
			"*O! You wanna see Yeontan?",
			"Okay if you wanna see him",
			"You'll have to come here ￣▽￣"
		},
		new string[] {
			"Are you using Yeontan to bribe me?",
			"Anything for Yeontan"
		},
		new string[] {
			"I can't believe I have to bribe you with Yeontan TT",
			"*I can't believe I have to bribe you with Yeontan TT",
			"*Do you know how much I miss you?",
			"I mean it's okay if you come for Yeontan and not me",
			"As long as it's you ￣▽￣"
		},
		new string[] {
			"Hey don't say that! It's for you",
			"No I love talking to you no matter what"
		},
		new string[] {
			"*Okay ♡",
			"*Okay ♡",
			"*I'll stop teasing you you're too cute",
			"I was only kidding",
			"I'm sure you miss me",
			"Maybe not as much as I miss you tho ￣▽￣"
		},
		new string[] {
			"This boy seriously",
			"Taehyung!"
		},
		new string[] {
			"I love it when we talk like this ￣▽￣",
			"I love it when we talk like this ￣▽￣",
			"*It's like we're a couple hehh >//<",
			"And you know what couples do, right?"
		},
		new string[] {
			"Ummm...",
			"(I thought this game was rated E for everyone)",
			"Omg, what are you thinking?"
		},
		new string[] {
			"*Sry what are you imagining ￣▽￣",
			"*Sry what are you imagining ￣▽￣",
			"Me?? What are YOU thinking ￣▽￣",
			"Anyway Y/N",
			"Couples TALK and tallkk for hours",
			"*So now I'm glad I can talk to you",
			"I have you and Yeontan to cheer me up",
			"Just there's a lot going on right now"
		},
		new string[] {
			"Oh, I didn't know. Are you okay?",
			"Really? Is everything alright?"
		},
		new string[] {
			"*Yeah I'm okay",
			"*Yeah I'm okay",
			"If I'm being honest I'm actually just thinking about the hyungs",
			"I feel bad knowing that they're working so hard",
			"Compared to me who just has to sing and dance"
		},
		new string[] {
			"Please don't think like that",
			"What? I didn't know you felt that way"
		},
		new string[] {
			"*Please don't be upset Y/N",
			"*Please don't be upset Y/N",
			"I'm just thinking about them",
			"Yoongi is working so hard to produce music",
			"I'm proud I have a hyung like him",
			"Same with Jin hyung, Hobi hyung, and Namjoon hyung"
		},
		new string[] {
			"That's so sweet you look up to them like that",
			"You have such a good heart Taehyung"
		},
		new string[] {
			"*O hehe is someone falling in love with me? ♡~",
			"*O hehe is someone falling in love with me? ♡~",
			"Anywayy I have to go now",
			"Yeontan needs a bath"
		},
		new string[] {
			"Okay Taehyung FIGHTING!",
			"K talk to you later~"
		},
		new string[] {
			"*Hahha okay bye Y/N",
			"Okay bye Y/N"}
	};
		
	public string[][] jmConvo1 = new string[][] {
		new string[] {
			"Y/N did you watch the V live broadcast last night?"
		},
		new string[] {
			"Did something spicy happen",
			"I was sleeping TT"
		},
		new string[] {
			"*guess you could put it that way",
			"guess it was pretty late",
			"honestly, I'm a little shy about it Y/N"
		},
		new string[] {
			"Is it something scandalous?",
			"Jimin? Shy?"
		},
		new string[] {
			"*Do you want it to be scandalous?",
			"mmhmm~",
			"I thought you would've seen it online by now"
		},
		new string[] {
			"Tell me what happened plz~",
			"Something s p i c y ??"
		},
		new string[] {
			"*TT",
			"you're making me more shy about it TT",
			"okk well B/W was doing a live broadcast last night",
			"and I didn't know",
			"I just finished showering",
			"and I walked into his room",
			"... only wearing a towel"
		},
		new string[] {
			"This happened... live?",
			"omg! so pervy >>",
			"If only I watched it live"
		},
		new string[] {
			"yeah live to a million fans ;;;;",
			"?! Ehh Y/N I didn't do it on purpose!",
			"*Did you imagine something Y/N?",
			"ahh I'm only trying to forget it happened"
		},
		new string[] {
			"I'm not buying it Jimin",
			"You're making me really shyy",
			"I'm trying to forget what I imagined"
		},
		new string[] {
			"*What do you meann~ I'm shy about itt ✧･",
			"*am I?~",
			"huh? Was it too much?",
			"After it happened B/W thought it was funny",
			"until I said",
			"\"I wonder if Y/N saw\"",
			"LOL he didn't like that",
			"I was only genuinely curious, you know?~"
		},
		new string[] {
			"B/W got jealous?",
			"What! Why were you curious about that...",
			"Yeah, if only I got to see it live. What a shame"
		},
		new string[] {
			"He wasn't happy I think",
			"Hmm... I don't know I just wondered~",
			"*Sorry I could make it happen again for you Y/N ✧",
			"But after this B/W's gonna keep his door locked",
			"anytime he does a solo broadcast lol",
			"I didn't do it on purpose tho",
			"you believe me?~"
		},
		new string[] {
			"... riighhtt",
			"I wish you would do it on purpose, Jimin",
			"Mhm I believe you"
		},
		new string[] {
			"no one believes me >< wonder why~~",
			"*whoaa Y/N!! When did you get like this? It's good~",
			"*Good thanks Y/N~",
			"But see, this is why you need to always watch our live broadcasts",
			"You shouldn't miss out ✧"
		},
		new string[] {
			"Never again!",
			"too shy to watch now >//<",
			"Jimin! How could you pretend to be shy >>"
		},
		new string[] {
			"That's right!",
			"*Did I make you shy Y/N? What are you imagining!",
			"Noo Y/N I'm still shyy~~",
			"Uh oh",
			"Guess I've been on my phone awhile ahhh",
			"I think B/W is getting suspicious of me",
			"Ok! No time to get caught. Right Y/N!",
			"I have to goo~"
		},
		new string[] {
			"What! You can still text me...",
			"LOL ok then",
			"Noooo It's ok if B/W knowwss"
		},
		new string[] {
			"*It's okay I'll text you later",
			"Yea",
			"*Y/N if you say it like that, I'm gonna fall for you",
			"But I should goo",
			"Bye !~ Jimin out"
		}
	};
		

	/// <summary>
	/// Declared before jmConvo2, but declaration order has no effect on lookup. SetConvos
	/// explicitly pairs jmConvo2 with "JM-1" and this array with "JM-2". Moving fields around in
	/// the file changes nothing as long as the arrays passed in the JM call keep their order.
	/// </summary>
	public string[][] jmConvo3 = new string[][] {
		new string[] {
			"Y/N~~"
		},
		new string[] {
			"BIAS~~",
			"Oh  h e y"
		},
		new string[] {
			"*I'm borredd",
			"I'm borredd",
			"Talk to me Y/N",
			"Tell me a secret"
		},
		new string[] {
			"I'm really into BTS",
			"I like reading"
		},
		new string[] {
			"*Really? Then does that mean you're into mee Y/N?",
			"*LOL is that really a secret",
			"hmm I guess I'll tell you a secret too then",
			"But first",
			"What do you think of B/W?"
		},
		new string[] {
			"Huh? That's random",
			"I like him a lot",
			"I like him, but I like you more~"
		},
		new string[] {
			"Sorry, it it? But I wanna tell you",
			"You do? But",
			"*Okay",
			"My secret is",
			"I'm kinda into you"
		},
		new string[] {
			"Really?",
			"I'm into you too BIAS",
			"But what about B/W?"
		},
		new string[] {
			"Yea",
			"*You are?",
			"I know he likes you too but",
			"Ok I'm not kinda into you",
			"*I really like you Y/N",
			"I'm still single in case you were wondering"
		},
		new string[] {
			"Whooaa~ so forward BIAS~",
			"You wanna be... my boyfriend?"
		},
		new string[] {
			"*Do you like that? ;)",
			"Yeah I mean only if you want it",
			"I never wanted to say anything",
			"cuz B/W likes you too",
			"But you make me feel so",
			"*I don't know but I wanted to tell you this much"
		},
		new string[] {
			"I don't know what to say",
			"Ahh why are you being so cute BIAS"
		},
		new string[] {
			"So then",
			"*So then",
			"*Is it a... yes?",
			"( ･_･)♡"
		},
		new string[] {
			"Yes to what ?-?",
			"I don't understand T3T"
		},
		new string[] {
			"*To... my heart?",
			"*You know is it a yes... to my heart?"
		},
		new string[] {
			"Yes ｡:+♡*♥",
			"Then I'm sorry..."
		},
		new string[] {
			"*Yes?? Ok then I'm happy",
			"It's a... no? hmm then I accept your rejection but",
			"You'll need to text and call me more often~",
			"Properly, you know!"
		},
		new string[] {
			"Ok ~ ｡:+♡*",
			"Sorry, I have a boyfriend ￣▽￣"
		},
		new string[] {
			"*Then miss me while I'm gone too~",
			"LOL then miss me while I'm gone too~",
			"*Bye Y/N~"
		}
	};
		

	/// <summary>
	/// Registered under "JM-1" and has 13 rows. Row 2 has six entries and row 3 has two, while the
	/// rows from index 5 onward follow the same pattern as the other second arrays. Only row 9's
	/// second entry is specific to this array.
	/// </summary>
	public string[][] jmConvo2 = new string[][] {
		new string[] {
			"Miss me yet Y/N?~"
		},
		new string[] {
			"Yeah I do~",
			"Maybe a lil",
			"I just texted you..."
		},
		new string[] {
			"*Oh you do? Good ♡",
			"*Only a little? Ok ♡",
			"Oh right lol",
			"I wanted to tell you I got over the V live thing",
			"Turns out the fans like it",
			"Who knew ;)"
		},
		new string[] {
			"Oh, that's good!",
			"Yeah I like it too"
		},
		new string[] {
			"mmhmm",
			"*If you say things like that, I'm going to fall for you",
			"Do you wanna know the real reason I'm texting you",
			"*truthfully I just missed talking to you"
		},
		new string[] {
			"Really? That's cute heh",
			"So cheesy (￣。￣)～ｚｚｚ"
		},
		new string[] {
			"*ye only being honest",
			"Oh sorry zzz",
			"I'm only on break tho TT",
			"hey by the way",
			"B/W told me earlier he was texting you",
			"*Can't you only text me Y/N?"
		},
		new string[] {
			"AH so cheesy BIAS",
			"Awww but I like texting B/W"
		},
		new string[] {
			"*sry it's what I do baby",
			"Not as much as me tho right~ TT",
			"Okok then can you tell me one thing",
			"Who's your favorite BTS Member?~"
		},
		new string[] {
			"B a n g  P D",
			"Do you know chimmy?"
		},
		new string[] {
			"*Hey nice taste Y/N",
			"*Heyy nice taste Y/N~",
			"ok I don't have any timee",
			"break over",
			"Time to practice TT"
		},
		new string[] {
			"Ok, good luck~",
			"Don't gooo BIAS"
		},
		new string[] {
			"Thanks~",
			"*Sorry Y/N TT",
			"I'll text you later~"
		}
	};
		

	/// <summary>
	/// Null after construction. It becomes an alias of jkConvo4 inside SetConvos, so "JM-3" yields
	/// the same array as "JK-3".
	/// </summary>
	public string[][] jmConvo4;

	/// <summary>
	/// Registered under "JM-4". Row 4 ends with a trailing comma after "Oh gosh...". C# allows a
	/// trailing comma in an array initializer and adds no empty element for it, so that row has
	/// exactly two entries. The closing brace of row 11 is indented differently, which is also
	/// layout only.
	/// </summary>
	public string[][] jmConvo5 = new string[][] {
		new string[] {
			"Hey Jimin",
			"Jiminnn what are you doing"
		},
		new string[] {
			"*Heyy Y/N",
			"*Hey Y/N",
			"I'm so bored",
			"Talk to meee Talk to me!",
			"What should I do? I'm not used to not doing anything",
			"They told me to rest today",
			"IMGjiminselca"
		},
		new string[] {
			"Then you should rest lol",
			"Probably because you worked too much!"
		},
		new string[] {
			"Yeah probably but I still wanna practice",
			"Yeah probably but I still wanna practice",
			"But I guess I have to rest too... What should I do?",
			"Should we meet",
			"actually yeayeayea let's meet Y/N!!"
		},
		new string[] {
			"They sent you to rest for a reason",
			"Oh gosh...",
		},
		new string[] {
			"Ahh seriously I shouldn't have told you that",
			"Ahh seriously I shouldn't have told you I'm supposed to rest",
			"And just ask you to go out from the beginning"
		},
		new string[] {
			"Hahha missed your chance",
			"Just rest plz"
		},
		new string[] {
			"Maybe I should ask Hobi hyung where he's at",
			"Maybe I should ask Hobi hyung where he's at",
			"He should rest too",
			"I have a feeling he's more exhausted than any of us",
			"I worry about him sometimes"
		},
		new string[] {
			"Yeah he works so hard",
			"Yeah you all work so hard"
		},
		new string[] {
			"I admire all the members",
			"I admire all the members",
			"But Hobi hyung is something else",
			"He rly inspires me",
			"Sorry for being weird all of a sudden ha"
		},
		new string[] {
			"No not at all ♡",
			"You could tell me anything"
		},
		new string[] {
			"*Thanks Y/N",
			"*Thanks Y/N",
			"But seriously can I see you",
			"*The others might get mad but it could be a secret, right? ♡"
			},
		new string[] {
			"I want to, but I think you should rest Jimin",
			"You really need to take a break"
		},
		new string[] {
			"*Ahhh why?? I miss you. I'll feel better if we hang outt please?",
			"*Ahhh why?? I miss you. I'll feel better if we hang outt please?"
		},
		new string[] {
			"Next time! I promise",
			"I just really think you need to rest TT"
		},
		new string[] {
			"*Okay okay",
			"*Okay okay",
			"Only cause you want me to rest I should just go and sleep then",
			"*But promiisee me we'll meet soon Y/N",
			"Just you and me! Okay?"
		},
		new string[] {
			"I promise. Please rest now!",
			"Okay..."
		},
		new string[] {
			"*Okay bye Y/N",
			"Good! Bye Y/N"}
	};
		

	/// <summary>
	/// Registered under "RM-0". Row 5 ends with a trailing comma that, as in jmConvo5, adds no
	/// element, so that row has two entries. Rows 10 and 12 contain escaped double quotes that are
	/// stored as literal quote characters. Row 18 includes the entry "IMGrmmusic", stored as plain
	/// text.
	/// </summary>
	public string[][] rmConvo1 = new string[][] {
		new string[] {
			"Y/N whatever happened to that book I lent you?"
		},
		new string[] {
			"I don't know nan molla",
			"I read it, of course~"
		},
		new string[] {
			"wait... What book did I even give you?",
			"*you did? Wait what book was it again?"
		},
		new string[] {
			"Norwegian Wood",
			"Demian",
			"Inside the Brain of a BTS Fangirl: a Philosophical Inquiry"
		},
		new string[] {
			"*oh right!",
			"hmmm it wasn't Murakami?",
			"LOL you don't remember do you? Wasn't it Murakami?",
			"you've read other Murakami haven't you?",
			"Y/N is there any other author you're interested in currently?"
		},
		new string[] {
			"recommend me plz",
			"only interested in you bby",
		},
		new string[] {
			"*sure ^^",
			"*Oh hehh that was random",
			"Aren't you really into the romantic-type style?",
			"Do you know what it means?",
			"It means you have a romantic perspective of life"
		},
		new string[] {
			"what's your style then?",
			"hmmm... maybe not",
			"you don't like romantic language?"
		},
		new string[] {
			"*lately I don't know. Suppose I like everything?",
			"not anymore?",
			"*sure I do",
			"anyway do you still have my book ha"
		},
		new string[] {
			"I love it too much to give back TT",
			"I have it you can come pick it up ;)",
			"I do~ thanks for letting me read Namjoon"
		},
		new string[] {
			"*LOL in that case you can keep it I'm glad",
			"*okay B/W will probably get jealous ;;;",
			"anytime Y/N",
			"honestly I barely even mentioned to B/W that I lent you that book",
			"but he was like",
			"\"what? Y/N? Since when are you and Y/N so close?\"",
			"I mean... It was just a book!"
		},
		new string[] {
			"well, it means more to me than \"just a book\"",
			"That's so cute of him"
		},
		new string[] {
			"*^^ glad to hear it Y/N",
			"cute?...Right",
			"so I said to B/W",
			"\"yeah I sometimes give Y/N books...",
			"AND?\""
		},
		new string[] {
			"whoa you gangsta af namjoon",
			"what did he say?"
		},
		new string[] {
			"*ye that's right. And don't you *flexes* forget it",
			"I don't remember but he got kinda upset lol",
			"but yeah I got suspicious of him after that",
			"so now I can't even give Y/N books? Geez! You know?",
			"maybe I should just recommend you music instead of books now"
		},
		new string[] {
			"then what are you listening to right now?",
			"I can't go on without Namjoon book recommendations TT"
		},
		new string[] {
			"*do you know Puma Blue?♪ That's what I'm listening to",
			"*ahhh ok ok I'll just ignore B/W",
			"what kinda music do you listen to these days Y/N?"
		},
		new string[] {
			"Do you know BTS?",
			"Expensive girl - RM",
			"a little bit of everything"
		},
		new string[] {
			"*ah yeeaa Y/N nice taste ♪♪",
			"*Y/N you're too innocent to listen to this kinda music ♪x",
			"hmmm, I see",
			"you know in this casee..",
			"ok! Rm recommends time!",
			"IMGrmmusic",
			"^~^ ok this has been rm recommends"
		},
		new string[] {
			"I like this kinda music for a ~rainy~ day ♪",
			"ok but now you have to recommend me every day ♪"
		},
		new string[] {
			"*ha really? That's exactly how I feel about it. we're on the same wavelength Y/N ♪",
			"*yea will do~",
			"truthfully, I'm actually working on some new music right now",
			"so gotta get back to work TT"
		},
		new string[] {
			"okay ♪ good luck then Namjoon",
			"But I'll miss you ;-;"
		},
		new string[] {
			"*thanks Y/N",
			"*then I'll text you when I'm done Y/N",
			"see ya!"}
	};
		

	/// <summary>
	/// Registered under "RM-1"; 13 rows with the same layout as the other second arrays. Row 2
	/// carries six entries and row 9's second entry names this array's own subject. All seven
	/// second arrays have the same row count, so a reader that assumes a fixed length for "X-1"
	/// sees 13 for each prefix.
	/// </summary>
	public string[][] rmConvo2 = new string[][] {
		new string[] {
			"Miss me yet Y/N?~"
		},
		new string[] {
			"Yeah I do~",
			"Maybe a lil",
			"I just texted you..."
		},
		new string[] {
			"*Oh you do? Good ♡",
			"*Only a little? Ok haha",
			"Oh right haha",
			"I finished writing the song I told you about~",
			"Anyway I promised I'd text you when I finished",
			"*Here I am ✧･ﾟ:"
		},
		new string[] {
			"Yay~ you're here",
			"You finsihed?"
		},
		new string[] {
			"*Yeee you got it",
			"mmhmmm",
			"Do you wanna know the real reason I'm texting you",
			"*truthfully I just missed talking to you"
		},
		new string[] {
			"Really? That's cute heh",
			"So cheesy (￣。￣)～ｚｚｚ"
		},
		new string[] {
			"*ye only being honest",
			"Oh sorry zzz",
			"I'm only on break tho TT",
			"hey by the way",
			"B/W told me earlier he was texting you",
			"*Can't you only text me Y/N?"
		},
		new string[] {
			"AH so cheesy BIAS",
			"Awww but I like texting B/W"
		},
		new string[] {
			"*sry it's what I do baby",
			"Not as much as me tho right~ TT",
			"Okok then can you tell me one thing",
			"Who's your favorite BTS Member?~"
		},
		new string[] {
			"B a n g  P D",
			"Do you know RM?"
		},
		new string[] {
			"*Hey nice taste Y/N",
			"*Heyy nice taste Y/N~",
			"ok I don't have any timee",
			"break over",
			"Time to practice TT"
		},
		new string[] {
			"Ok, good luck~",
			"Don't gooo BIAS"
		},
		new string[] {
			"Thanks~",
			"*Sorry Y/N TT",
			"I'll text you later~"
		}
	};
		

	/// <summary>
	/// Registered under "RM-2". This is another separate 19-row copy of the shared third-array
	/// text. Like every third array, its row 0 holds the one entry "Y/N~~".
	/// </summary>
	public string[][] rmConvo3 = new string[][] {
		new string[] {
			"Y/N~~"
		},
		new string[] {
			"BIAS~~",
			"Oh  h e y"
		},
		new string[] {
			"*I'm borredd",
			"I'm borredd",
			"Talk to me Y/N",
			"Tell me a secret"
		},
		new string[] {
			"I'm really into BTS",
			"I like reading"
		},
		new string[] {
			"*Really? Then does that mean you're into mee Y/N?",
			"*LOL is that really a secret",
			"hmm I guess I'll tell you a secret too then",
			"But first",
			"What do you think of B/W?"
		},
		new string[] {
			"Huh? That's random",
			"I like him a lot",
			"I like him, but I like you more~"
		},
		new string[] {
			"Sorry, it it? But I wanna tell you",
			"You do? But",
			"*Okay",
			"My secret is",
			"I'm kinda into you"
		},
		new string[] {
			"Really?",
			"I'm into you too BIAS",
			"But what about B/W?"
		},
		new string[] {
			"Yea",
			"*You are?",
			"I know he likes you too but",
			"Ok I'm not kinda into you",
			"*I really like you Y/N",
			"I'm still single in case you were wondering"
		},
		new string[] {
			"Whooaa~ so forward BIAS~",
			"You wanna be... my boyfriend?"
		},
		new string[] {
			"*Do you like that? ;)",
			"Yeah I mean only if you want it",
			"I never wanted to say anything",
			"cuz B/W likes you too",
			"But you make me feel so",
			"*I don't know but I wanted to tell you this much"
		},
		new string[] {
			"I don't know what to say",
			"Ahh why are you being so cute BIAS"
		},
		new string[] {
			"So then",
			"*So then",
			"*Is it a... yes?",
			"( ･_･)♡"
		},
		new string[] {
			"Yes to what ?-?",
			"I don't understand T3T"
		},
		new string[] {
			"*To... my heart?",
			"*You know is it a yes... to my heart?"
		},
		new string[] {
			"Yes ｡:+♡*♥",
			"Then I'm sorry..."
		},
		new string[] {
			"*Yes?? Ok then I'm happy",
			"It's a... no? hmm then I accept your rejection but",
			"You'll need to text and call me more often~",
			"Properly, you know!"
		},
		new string[] {
			"Ok ~ ｡:+♡*",
			"Sorry, I have a boyfriend ￣▽￣"
		},
		new string[] {
			"*Then miss me while I'm gone too~",
			"LOL then miss me while I'm gone too~",
			"*Bye Y/N~"
		}
	};
		
	/// <summary>
	/// Null until SetConvos. After the call it is the same reference as jkConvo4, so its length is
	/// 13, matching the 13 rows built there.
	/// </summary>
	public string[][] rmConvo4;

	/// <summary>
	/// Registered under "RM-4". Row 7 includes the entry "IMGrmphoto". Row 0, as in every fifth
	/// array, holds two entries. The final row closes its brace on the same line as its last
	/// string, which does not change its content.
	/// </summary>
	public string[][] rmConvo5 = new string[][] {
		new string[] {
			"Hiya Namjoon",
			"☆.｡.:*Namjoon.｡.:*☆"
		},
		new string[] {
			"Y/N!!!",
			"Y/N!!!",
			"I have something important to tell you!"
		},
		new string[] {
			"Is something wrong?!",
			"Is everything okay?!"
		},
		new string[] {
			"Hahha yeah it's nothing",
			"Hahha yeah it's nothing",
			"*I just wanted you to quickly talk to me like that kek"
		},
		new string[] {
			"You had me worried...",
			"Oh my gosh! So strange..."
		},
		new string[] {
			"*Sorry I'm fine ha",
			"Sorry ha ye I'm fine",
			"I'm walking around Han river",
			"It’s really nice out ❀",
			"Omg! I just saw a squirrel Y/N!"
		},
		new string[] {
			"Oh, so you're relaxing now?",
			"What are you there for?"
		},
		new string[] {
			"Hmm I wouldn't say relaxing no",
			"Well",
			"I like finding inspiration from nature",
			"I didn't really plan on it today but",
			"Weather is so nice it's like",
			"The world was encouraging me",
			"IMGrmphoto"
		},
		new string[] {
			"So poetic Namjoon ♡",
			"Yeah, it's nice out today"
		},
		new string[] {
			"*Yeah, it's so nice talking to you like this Y/N",
			"Yeah, it's so nice talking to you like this Y/N",
			"Everyone's working so hard on a lot of things right now",
			"Concert prep, new music, choreography",
			"I wanted to get away, yet here I am",
			"Still looking for inspiration for work ;;;;"
		},
		new string[] {
			"You work too hard...",
			"You've done so much already tho"
		},
		new string[] {
			"I don't see it like that",
			"*Haa maybe",
			"Yoongi is in his studio all day all night",
			"I need to do the same",
			"It'd be nice if you were here with me rn",
			"But if you were it'd feel like a date"
		},
		new string[] {
			"Sounds nice ♡",
			"Yea weird hahaa"
		},
		new string[] {
			"*I wish I could ask you",
			"I wish I could ask you normally",
			"But when it's a good time",
			"Not when everything's so stressfull ;;;;"
		},
		new string[] {
			"Ok, then",
			"I don't know what to say"
		},
		new string[] {
			"*Yeah can't wait to see you",
			"I can't wait to see you!",
			"Okay I have to go manager is here to pick me up"
		},
		new string[] {
			"Bye Namjoon! Fighting!",
			"Bye then!"
		},
		new string[] {
			"*Bye Y/N",
			"Bye Y/N"}
	};
		

	/// <summary>
	/// Registered under "JH-0". Several entries include the token "NONJIMINB/BWI" or
	/// "NONJIMINB/BWME" run together with other text. This class stores them verbatim and performs
	/// no replacement on them, so they reach whatever reads the dictionary unchanged.
	/// </summary>
	public string[][] jhConvo1 = new string[][] {
		new string[] {
			"Ahhh I'm tired Y/N TT"
		},
		new string[] {
			"From what?",
			"Are you okay"
		},
		new string[] {
			"Ahhh",
			"*Yeah I'm okay ^^",
			"It's just this new choreo is rly difficult"
		},
		new string[] {
			"Take my energy (ﾉ◕ヮ◕)ﾉ*:･ﾟ✧",
			"Ooo new choreo? ✧･ﾟ: *"
		},
		new string[] {
			"*Y/N you should help me in person then",
			"Yeah that's right ;;;",
			"It's actually for a solo performance",
			"So gotta work extra hard TT"
		},
		new string[] {
			"Oh no. How long have you been practicing for?",
			"I WISH I COULD HELP YOU"
		},
		new string[] {
			"Almost the whole day ☼ ★",
			"*LOL Y/N it’s okay ;;;; plz don’t feel bad",
			"At first all the members were here now it's just me",
			"♩ All by myself ♩",
			"But I just wanted to take a break TT",
			"*And talk to you~"
		},
		new string[] {
			"Good~ You work so hard",
			"You can talk to me alll you want Hobi"
		},
		new string[] {
			"*it's only natural ^-~",
			"*Ahh that's good to hear",
			"Okay then talk to me plz",
			"Tell me something interesting Y/N"
		},
		new string[] {
			"I think you’re kinda cute ￣▽￣",
			"Hmm I don't really have anything interesting to say"
		},
		new string[] {
			"*WHOOAA *☆ nice to hear Y/N",
			"Ah you don't? That's too bad...",
			"Hmm lemme think if I have anything interesting to tell you...",
			"Oh do you wanna hear some gossip?"
		},
		new string[] {
			"Yeah hit me",
			"OOoo juicy gossip?"
		},
		new string[] {
			"*Okay",
			"*Yeah",
			"Did you hear what happened to Jimin?",
			"On the V live broadcast?"
		},
		new string[] {
			"Yeah I did",
			"Hmm don't think so"
		},
		new string[] {
			"You did? Ok so",
			"Oh you didn't? Ok well",
			"Basically just know that after it happened",
			"NONJIMINB/BWI got kinda annoyed with Jimin because",
			"Well you know Jimin was randomly shirtless live",
			"And Jimin was saying to NONJIMINB/BWME that he was wondering if you were watching",
			"And he wasn't joking around",
			"He was actually wondering LOL"
		},
		new string[] {
			"Then what happened?",
			"Whoa sounds like drama"
		},
		new string[] {
			"NONJIMINB/BWI just got annoyed with him ha",
			"Yeah so NONJIMINB/BWI just got annoyed with him ha",
			"Idk seems like this kinda thing just bothers NONJIMINB/BWME",
			"You know when it comes to you"
		},
		new string[] {
			"Omg am I causing this ☆.｡.:*drama.｡.:*☆",
			"Wow I feel kinda bad"
		},
		new string[] {
			"*Are you happy about it Y/N?",
			"What? Don't feel bad. NONJIMINB/BWI was just being jealous"
		},
		new string[] {
			"What are you thinking then, Hobi?",
			"I kinda like it haha"
		},
		new string[] {
			"*Me? Honestly I'd rather you didn't see the broadcast",
			"*Oh you do? Good to know hmm ♡"
		},
		new string[] {
			"Really? Why's that?",
			"I don't understand lol"
		},
		new string[] {
			"*I don’t know. If you don’t know I’m kind of protective of you Y/N.",
			"*Yeah it’s just a protective thing Y/N ♡",
			"Anyway, I shouldn't stay on break too long..."
		},
		new string[] {
			"Aww okay. Good luck with practice Hobi ♡",
			"Okay thanks for the gossip ￣▽￣"
		},
		new string[] {
			"*Thanks Y/N. Bye for now~",
			"lol no problem. Bye for now Y/N~"
		}
	};
		

	/// <summary>
	/// Registered under "JH-1". It keeps the common 13-row shape of the second arrays, and row 9's
	/// second entry is its own. The row 2 and row 3 wording also differs from jkConvo2, so these
	/// rows cannot be generated from one shared template without changing the output.
	/// </summary>
	public string[][] jhConvo2 = new string[][] {
		new string[] {
			"Miss me yet Y/N?~"
		},
		new string[] {
			"Yeah I do~",
			"Maybe a lil",
			"I just texted you..."
		},
		new string[] {
			"*Oh you do? Good ♡",
			"*Only a little? Ok ♡",
			"Oh right lol",
			"I wanted to tell you I'm done practicing",
			"I got my solo dance down~",
			"*It’s cuz you gave me strength ✧･ﾟ:"
		},
		new string[] {
			"Ooo yeaa anytime ✧･ﾟ ~(^з^)-",
			"Yay that's good news~"
		},
		new string[] {
			"(~￣▽￣)~",
			"*mmhmm (~￣▽￣)~",
			"Do you wanna know the real reason I'm texting you",
			"*truthfully I just missed talking to you"
		},
		new string[] {
			"Really? That's cute heh",
			"So cheesy (￣。￣)～ｚｚｚ"
		},
		new string[] {
			"*ye only being honest",
			"Oh sorry zzz",
			"I'm only on break tho TT",
			"hey by the way",
			"B/W told me earlier he was texting you",
			"*Can't you only text me Y/N?"
		},
		new string[] {
			"AH so cheesy BIAS",
			"Awww but I like texting B/W"
		},
		new string[] {
			"*sry it's what I do baby",
			"Not as much as me tho right~ TT",
			"Okok then can you tell me one thing",
			"Who's your favorite BTS Member?~"
		},
		new string[] {
			"B a n g  P D",
			"Do you know Jhope?"
		},
		new string[] {
			"*Hey nice taste Y/N",
			"*Heyy nice taste Y/N~",
			"ok I don't have any timee",
			"break over",
			"Time to practice TT"
		},
		new string[] {
			"Ok, good luck~",
			"Don't gooo BIAS"
		},
		new string[] {
			"Thanks~",
			"*Sorry Y/N TT",
			"I'll text you later~"
		}
	};
		

	public string[][] jhConvo3 = new string[][] {
		new string[] {
			"Y/N~~"
		},
		new string[] {
			"BIAS~~",
			"Oh  h e y"
		},
		new string[] {
			"*I'm borredd",
			"I'm borredd",
			"Talk to me Y/N",
			"Tell me a secret"
		},
		new string[] {
			"I'm really into BTS",
			"I like reading"
		},
		new string[] {
			"*Really? Then does that mean you're into mee Y/N?",
			"*LOL is that really a secret",
			"hmm I guess I'll tell you a secret too then",
			"But first",
			"What do you think of B/W?"
		},
		new string[] {
			"Huh? That's random",
			"I like him a lot",
			"I like him, but I like you more~"
		},
		new string[] {
			"Sorry, it it? But I wanna tell you",
			"You do? But",
			"*Okay",
			"My secret is",
			"I'm kinda into you"
		},
		new string[] {
			"Really?",
			"I'm into you too BIAS",
			"But what about B/W?"
		},
		new string[] {
			"Yea",
			"*You are?",
			"I know he likes you too but",
			"Ok I'm not kinda into you",
			"*I really like you Y/N",
			"I'm still single in case you were wondering"
		},
		new string[] {
			"Whooaa~ so forward BIAS~",
			"You wanna be... my boyfriend?"
		},
		new string[] {
			"*Do you like that? ;)",
			"Yeah I mean only if you want it",
			"I never wanted to say anything",
			"cuz B/W likes you too",
			"But you make me feel so",
			"*I don't know but I wanted to tell you this much"
		},
		new string[] {
			"I don't know what to say",
			"Ahh why are you being so cute BIAS"
		},
		new string[] {
			"So then",
			"*So then",
			"*Is it a... yes?",
			"( ･_･)♡"
		},
		new string[] {
			"Yes to what ?-?",
			"I don't understand T3T"
		},
		new string[] {
			"*To... my heart?",
			"*You know is it a yes... to my heart?"
		},
		new string[] {
			"Yes ｡:+♡*♥",
			"Then I'm sorry..."
		},
		new string[] {
			"*Yes?? Ok then I'm happy",
			"It's a... no? hmm then I accept your rejection but",
			"You'll need to text and call me more often~",
			"Properly, you know!"
		},
		new string[] {
			"Ok ~ ｡:+♡*",
			"Sorry, I have a boyfriend ￣▽￣"
		},
		new string[] {
			"*Then miss me while I'm gone too~",
			"LOL then miss me while I'm gone too~",
			"*Bye Y/N~"
		}
	};
		
	/// <summary>
	/// Null until SetConvos assigns it jkConvo4's reference. Reading convos["JH-3"] before then
	/// throws KeyNotFoundException, because the dictionary has no entries yet.
	/// </summary>
	public string[][] jhConvo4;

	/// <summary>
	/// Registered under "JH-4". Row 1 holds seven entries, the most of any row in this array. Code
	/// that lays out a row must handle lengths from one entry up to this size; jmConvo1 and
	/// rmConvo5 have rows at least as long.
	/// </summary>
	public string[][] jhConvo5 = new string[][] {
		new string[] {
			"Hobi! What's up ^-^",
			"heyheyhey"
		},
		new string[] {
			"*Y/N!",
			"Y/N!",
			"Good thing you texted me I wanted to talk to you!",
			"I've been so busy",
			"I haven't been able to talk to you enough",
			"Even when I want to",
			"*Like rly badly TT"
		},
		new string[] {
			"Awww",
			"Are you busy?"
		},
		new string[] {
			"Namjoon told us to take a break",
			"Actually Namjoon told us to take a break",
			"Cause apparently it's beautiful out",
			"So I'm out with Jungkook right now",
			"But don't tell him I'm talking to you",
			"We get kinda jealous if a member talks to you secretly"
		},
		new string[] {
			"Haha you guys are weird",
			"LOL I won't say anything"
		},
		new string[] {
			"My body kinda hurts",
			"My body kinda hurts",
			"This choreography and concert prep is no joke ;;;",
			"And as choreo leader I don't say it much and I don't wanna complain",
			"But everyone's tired that's why I took Jungkook out",
			"He feels the same"
		},
		new string[] {
			"You should take more breaks",
			"Take my energy (ﾉ◕ヮ◕)ﾉ*:･ﾟ✧ "
		},
		new string[] {
			"I wish I could Y/N TT",
			"Oooo~ hey thanks Y/N",
			"But you know I don't wanna let my team down!",
			"Sorry for just randomly telling you my worries",
			"*Guess talking to you makes me feel at ease",
			"Ok I have a random question for you"
		},
		new string[] {
			"Hm? What is it?",
			"You do?"
		},
		new string[] {
			"During the concert",
			"During the concert",
			"*Will you only look at me?",
			"Only cause you know...",
			"I've been practicing hard",
			"*Especially knowing you'll be there"
		},
		new string[] {
			"Of course! I can't miss your stage Hobi",
			"I'll look forward to it"
		},
		new string[] {
			"*Ok good!",
			"Ok good!",
			"I'll find you so make sure you're there!",
			"Even tho my body hurts right now",
			"I feel like I have to practice harder now",
			"*Knowing you'll be there LOL"
		},
		new string[] {
			"No please take care of yourself first Hobi",
			"Now I'm worried"
		},
		new string[] {
			"*Don't worry so much ^-^ it's too cute",
			"*Don't worry so much ^-^ it's too cute",
			"Okay I have to go Y/N",
			"I think Jungkook is getting suspicious",
			"And manager is here!"
		},
		new string[] {
			"Okay take care ♡",
			"Bye Hobi"
		},
		new string[] {
			"*Bye Y/N",
			"*Bye Y/N"}
	};
		

	/// <summary>
	/// Registered under "SUGA-0" and has 19 rows. Some entries contain doubled spaces, such as "you
	/// can talk  to me all night~☽☆". Both spaces are kept as written, so trimming or comparing
	/// these strings must allow for them.
	/// </summary>
	public string[][] sugaConvo1 = new string[][] {
		new string[] {
			"heyy Y/N"
		},
		new string[] {
			"oh, hey",
			"hi yoongi~"
		},
		new string[] {
			"you tired?",
			"*you tired?",
			"I know it's late",
			"but I'm kind of lacking inspiration",
			"idk why but I feel like you'd be able to help"
		},
		new string[] {
			"how can I help?",
			"It's kinda late..."
		},
		new string[] {
			"*thanks Y/N",
			"hmm I see. it won't take long",
			"do you think you could help me decide on something?",
			"I'm working on a new song but",
			"i don't know what kinda lyrics I should write",
			"do you think I should go hard rap with it",
			"or should I...hmmm",
			"make it a little romantic?"
		},
		new string[] {
			"anything hard rap is good",
			"I like a little romance sometimes",
			"how about both?"
		},
		new string[] {
			"I guess it is most my style",
			"you do?",
			"lol they don't go together so well tho",
			"can i tell you something tho",
			"I thought if i went for romantic",
			"I'd actually have inspiration"
		},
		new string[] {
			"from where?",
			"you're my inspiration"
		},
		new string[] {
			"*forget about it actually",
			"*I am? good, you inspire me too",
			"I've been writing so much lately",
			"so I spend so much time in my studio",
			"even when it's late like this",
			"you don't mind that I'm texting you this late Y/N?"
		},
		new string[] {
			"you can talk  to me all night~☽☆",
			"I'll go to sleep soon"
		},
		new string[] {
			"*? good, then I'll do it more often",
			"oh, too bad ha",
			"then it wouldn't feel so lonelyy when I'm in my studio like this",
			"even tho rm is next door",
			"I wanted to talk to you first"
		},
		new string[] {
			"oh, that's strange",
			"why's that?",
			"me? *:･ﾟ✧"
		},
		new string[] {
			"Is it? ha",
			"hmmm",
			"hmmm",
			"*you're cute Y/N",
			"anyway",
			"I guess i should keep writing now",
			"I was right",
			"*talking to you helped"
		},
		new string[] {
			"talk to me some more~",
			"will you write about me? *:･ﾟ✧",
			"good luck then!"
		},
		new string[] {
			"*you're not tired?",
			"LOL do you want me to?",
			"thanks",
			"o and thanks for helping",
			"I think I know exactly what to do now"
		},
		new string[] {
			"anytime!",
			"yea, no problem"
		},
		new string[] {
			"good~",
			"good~",
			"okay Y/N you should sleep now"
		},
		new string[] {
			"okay, yoongi~",
			"heh maybe later",
			"don't tell me what to do, kidd"
		},
		new string[] {
			"*sleep well then",
			"hahaa",
			"...",
			"okay good nightt"
		}
	};
		

	/// <summary>
	/// Registered under "SUGA-1"; the same 13-row shape as the other second arrays. Rows 2–4 and
	/// row 9's second entry are specific to this array.
	/// </summary>
	public string[][] sugaConvo2 = new string[][] {
		new string[] {
			"Miss me yet Y/N?~"
		},
		new string[] {
			"Yeah I do~",
			"Maybe a lil",
			"I just texted you..."
		},
		new string[] {
			"*Oh you do? Good haha",
			"*Only a little? Ok haha",
			"Oh right haha",
			"I wanted to tell you I finished writing the song",
			"You helped me you know~",
			"*So really the song is for you"
		},
		new string[] {
			"Really? Does that mean I can listen?~ ♪",
			"I'm glad I was able to help~"
		},
		new string[] {
			"*Hmm not yet. If it's you listening then it needs to be perfect",
			"*mmhmm",
			"Do you wanna know the real reason I'm texting you",
			"*truthfully I just missed talking to you"
		},
		new string[] {
			"Really? That's cute heh",
			"So cheesy (￣。￣)～ｚｚｚ"
		},
		new string[] {
			"*ye only being honest",
			"Oh sorry zzz",
			"I'm only on break tho TT",
			"hey by the way",
			"B/W told me earlier he was texting you",
			"*Can't you only text me Y/N?"
		},
		new string[] {
			"AH so cheesy BIAS",
			"Awww but I like texting B/W"
		},
		new string[] {
			"*sry it's what I do baby",
			"Not as much as me tho right~ TT",
			"Okok then can you tell me one thing",
			"Who's your favorite BTS Member?~"
		},
		new string[] {
			"B a n g  P D",
			"Do you know Suga?"
		},
		new string[] {
			"*Hey nice taste Y/N",
			"*Heyy nice taste Y/N~",
			"ok I don't have any timee",
			"break over",
			"Time to practice TT"
		},
		new string[] {
			"Ok, good luck~",
			"Don't gooo BIAS"
		},
		new string[] {
			"Thanks~",
			"*Sorry Y/N TT",
			"I'll text you later~"
		}
	};
		

	/// <summary>
	/// Registered under "SUGA-2"; a separate copy of the shared third-array text with 19 rows.
	/// </summary>
	public string[][] sugaConvo3 = new string[][] {
		new string[] {
			"Y/N~~"
		},
		new string[] {
			"BIAS~~",
			"Oh  h e y"
		},
		new string[] {
			"*I'm borredd",
			"I'm borredd",
			"Talk to me Y/N",
			"Tell me a secret"
		},
		new string[] {
			"I'm really into BTS",
			"I like reading"
		},
		new string[] {
			"*Really? Then does that mean you're into mee Y/N?",
			"*LOL is that really a secret",
			"hmm I guess I'll tell you a secret too then",
			"But first",
			"What do you think of B/W?"
		},
		new string[] {
			"Huh? That's random",
			"I like him a lot",
			"I like him, but I like you more~"
		},
		new string[] {
			"Sorry, it it? But I wanna tell you",
			"You do? But",
			"*Okay",
			"My secret is",
			"I'm kinda into you"
		},
		new string[] {
			"Really?",
			"I'm into you too BIAS",
			"But what about B/W?"
		},
		new string[] {
			"Yea",
			"*You are?",
			"I know he likes you too but",
			"Ok I'm not kinda into you",
			"*I really like you Y/N",
			"I'm still single in case you were wondering"
		},
		new string[] {
			"Whooaa~ so forward BIAS~",
			"You wanna be... my boyfriend?"
		},
		new string[] {
			"*Do you like that? ;)",
			"Yeah I mean only if you want it",
			"I never wanted to say anything",
			"cuz B/W likes you too",
			"But you make me feel so",
			"*I don't know but I wanted to tell you this much"
		},
		new string[] {
			"I don't know what to say",
			"Ahh why are you being so cute BIAS"
		},
		new string[] {
			"So then",
			"*So then",
			"*Is it a... yes?",
			"( ･_･)♡"
		},
		new string[] {
			"Yes to what ?-?",
			"I don't understand T3T"
		},
		new string[] {
			"*To... my heart?",
			"*You know is it a yes... to my heart?"
		},
		new string[] {
			"Yes ｡:+♡*♥",
			"Then I'm sorry..."
		},
		new string[] {
			"*Yes?? Ok then I'm happy",
			"It's a... no? hmm then I accept your rejection but",
			"You'll need to text and call me more often~",
			"Properly, you know!"
		},
		new string[] {
			"Ok ~ ｡:+♡*",
			"Sorry, I have a boyfriend ￣▽￣"
		},
		new string[] {
			"*Then miss me while I'm gone too~",
			"LOL then miss me while I'm gone too~",
			"*Bye Y/N~"
		}
	};
		
	/// <summary>
	/// Null until SetConvos. It then aliases jkConvo4, so "SUGA-3" and "JK-3" return the same
	/// object.
	/// </summary>
	public string[][] sugaConvo4;

	/// <summary>
	/// Registered under "SUGA-4" and has 16 rows. Row 5 holds seven entries; rows 9, 10 and 13 hold
	/// two each.
	/// </summary>
	public string[][] sugaConvo5 = new string[][] {
		new string[] {
			"Hey Yoongi",
			"Hi Yoongi ｡.｡:+♡*♥"
		},
		new string[] {
			"*Hi Y/N",
			"*Hi Y/N",
			"I'm so glad you texted me I was just thinking about you"
		},
		new string[] {
			"Oh, you were?",
			"Me?? .｡.:*☆"
		},
		new string[] {
			"Yeah I kinda wanna talk to someone and, like always lol",
			"Yeah I kinda wanna talk to someone and, like always lol",
			"*For some reason the first person I thought of was you"
		},
		new string[] {
			"Aww thank you ♥ what are you doing then?",
			"Thanks what are you up to?"
		},
		new string[] {
			"I'm sitting in my studio",
			"I'm sitting in my studio",
			"Taking a short break, reminiscing a bit",
			"I keep thinking about our first stage at the AMAs",
			"I was so nervous",
			"I even cried that night",
			"Ha I don't know why I'm randomly telling you this..."
		},
		new string[] {
			"Yeah I remember",
			"You were so quiet on V live that night"
		},
		new string[] {
			"*You do?",
			"*You remember?",
			"We always say to avoid feeling pressured",
			"But I can't help it",
			"Like right now I need to breathe",
			"*So I'm relieved I have you to talk to"
		},
		new string[] {
			"Thanks ♥ You're music to me is like an escape",
			"Everything you create is amazing Yoongi ♥"
		},
		new string[] {
			"*I'm glad Y/N. More reason to work harder",
			"*I'm glad you think so Y/N. More reason to work harder"
		},
		new string[] {
			"Don't worry! Everyhting you make will be amazing!",
			"Please don't stress..."
		},
		new string[] {
			"*true I'm a genius after all ;)",
			"Hahha I'll do my best",
			"Okay gotta go get Bang PD to listen to what I'm working on"
		},
		new string[] {
			"Hey! Can I listen? ♩♬",
			"Oh, okay then"
		},
		new string[] {
			"*Not until I'm confident! You know if it's you listening it has to be perfect",
			"Yeah .."
		},
		new string[] {
			"Okay I'll see you later",
			"Okay Good luck Yoongi! Fighting!~"
		},
		new string[] {
			"Okay bye Y/N",
			"*thanks Y/N ♥ bye"
		}
	};
		

	/// <summary>
	/// Registered under "JIN-0". Row 20 begins with "**tips fedora back* m'lady", with two leading
	/// asterisks. Row 15 contains an escaped-quote string stored with literal quote marks. Like
	/// everything else here, both are kept exactly as written.
	/// </summary>
	public string[][] jinConvo1 = new string[][] {
		new string[] {
			"Y/N Y/N Y/N ~~"
		},
		new string[] {
			"jin jin jin",
			"oy what is it?"
		},
		new string[] {
			"I don't really have anything to talk about",
			"I don't really have anything to talk about",
			"*but i still wanna talk to you",
			"so...hi"
		},
		new string[] {
			"...hi",
			"oh hey ✧･ﾟ: *✧"
		},
		new string[] {
			"Y/N why haven't you been texting me??",
			"Y/N why haven't you been texting me?",
			"I can't be the one to always text you!",
			"see look at me now",
			"*nothing to talk about, but I'm texting you anyway Y/N!"
		},
		new string[] {
			"then how are you doing, Jin?",
			"♪ let’s talk about you and me~ ♪"
		},
		new string[] {
			"hmmm good",
			"*Y/N and Jin? Sounds good ^~^",
			"but v and Jungkook are stressing me out right now",
			"gosh these kids !",
			"ahh it's been a long day Y/N"
		},
		new string[] {
			"grandpa Jin",
			"you must be tired"
		},
		new string[] {
			"*hey! Have respect for your elders",
			"*you know how I feel? ✧･ﾟ: you’re so understanding",
			"these kids have so much energy",
			"we've practiced all day and still",
			"maybe it’s a bangtan thing ✧･ﾟ:"
		},
		new string[] {
			"all day? you should rest!",
			"really? how is B/W feeling?"
		},
		new string[] {
			"*are you concerned for me? ✧･ﾟ:",
			"truthfully, we're all okay~",
			"but actually I'm not okay tho TT",
			"something ✧･tragic ✧･ happened to me Y/N"
		},
		new string[] {
			"did you tell a bad joke?",
			"something tragic?"
		},
		new string[] {
			"*wow! you know me well~",
			"yes TT",
			"I told this joke to Yoongi",
			"i never been glared at so hard before TT",
			"ah so tragic .."
		},
		new string[] {
			"✧･ﾟ:  your jokes are the best",
			"t r a g i c"
		},
		new string[] {
			"*♪ yea you get meee~ ♥",
			"yes, that's exactly right",
			"so you know I need help to move onn",
			"help mee Y/N~"
		},
		new string[] {
			"\"bad jokes are like a runny nose on a sunny day\" - shakespeare",
			"time heals all!",
			"it was just a bad joke..."
		},
		new string[] {
			"*oh WOWW! So intellectual Y/N wow hit me in my heart nice wow",
			"NO ✧･ﾟ: not the scar on the heart from a bad joke ✧･ﾟ:",
			"JUST? Y/N ✧･ﾟyou know better !",
			"ok! I've decided to listen to what you've told me",
			"I’ve moved on ✧･ﾟ",
			"thanks for your help so insightful~"
		},
		new string[] {
			"doctor Y/N feel good at ur service",
			"o yee anytime ✧･ﾟ"
		},
		new string[] {
			"ok I thought v and jk were taking my energy TT",
			"ok I thought v and jk were taking my energy TT",
			"but talking to you gave it back ✧･",
			"AND you helped me past today’s bad joke",
			"so poweerfull~ Y/N"
		},
		new string[] {
			"*tips fedora* anytime",
			"haha i guess",
			"its what i do bby ✧･"
		},
		new string[] {
			"**tips fedora back* m'lady",
			"yea u got it~",
			"*yea u got it~",
			"okay then Y/N",
			"ill see u latterr"
		},
		new string[] {
			"see you jin~",
			"bye"
		},
		new string[] {
			"*bye~~",
			"bye~~"
		}
	};
		

	/// <summary>
	/// Registered under "JIN-1". Unlike most second arrays, row 3 has three entries and row 4 has
	/// five. Code that assumes a fixed entry count per row index across prefixes would therefore
	/// misread this array.
	/// </summary>
	public string[][] jinConvo2 = new string[][] {
		new string[] {
			"Miss me yet Y/N?~"
		},
		new string[] {
			"Yeah I do~",
			"Maybe a lil",
			"I just texted you..."
		},
		new string[] {
			"*Oh you do? Good haha",
			"*Only a little? Ok haha",
			"Oh right haha",
			"Be honest Y/N",
			"Have you been waiting for a text from me? ”✧･",
			"*Ahhh, it's only natural~"
		},
		new string[] {
			"I waited sooo long TT",
			"Hmm not rly ✧･ﾟ:",
			"Yah you take too long to text me Jin >>"
		},
		new string[] {
			"*Eh really?? TT sorry I should text you sooner ✧･",
			"Oh ✧･ﾟ too bad",
			"Oh sorry I should text you sooner ✧･ﾟ",
			"Do you wanna know the real reason I'm texting you",
			"*truthfully I just missed talking to you"
		},
		new string[] {
			"Really? That's cute heh",
			"So cheesy (￣。￣)～ｚｚｚ"
		},
		new string[] {
			"*ye only being honest",
			"Oh sorry zzz",
			"I'm only on break tho TT",
			"hey by the way",
			"B/W told me earlier he was texting you",
			"*Can't you only text me Y/N?"
		},
		new string[] {
			"AH so cheesy BIAS",
			"Awww but I like texting B/W"
		},
		new string[] {
			"*sry it's what I do baby",
			"Not as much as me tho right~ TT",
			"Okok then can you tell me one thing",
			"Who's your favorite BTS Member?~"
		},
		new string[] {
			"B a n g  P D",
			"Do you know Jin?"
		},
		new string[] {
			"*Hey nice taste Y/N",
			"*Heyy nice taste Y/N~",
			"ok I don't have any timee",
			"break over",
			"Time to practice TT"
		},
		new string[] {
			"Ok, good luck~",
			"Don't gooo BIAS"
		},
		new string[] {
			"Thanks~",
			"*Sorry Y/N TT",
			"I'll text you later~"
		}
	};
		

	/// <summary>
	/// Registered under "JIN-2"; the seventh and last separate copy of the shared third-array text,
	/// 19 rows long.
	/// </summary>
	public string[][] jinConvo3 = new string[][] {
		new string[] {
			"Y/N~~"
		},
		new string[] {
			"BIAS~~",
			"Oh  h e y"
		},
		new string[] {
			"*I'm borredd",
			"I'm borredd",
			"Talk to me Y/N",
			"Tell me a secret"
		},
		new string[] {
			"I'm really into BTS",
			"I like reading"
		},
		new string[] {
			"*Really? Then does that mean you're into mee Y/N?",
			"*LOL is that really a secret",
			"hmm I guess I'll tell you a secret too then",
			"But first",
			"What do you think of B/W?"
		},
		new string[] {
			"Huh? That's random",
			"I like him a lot",
			"I like him, but I like you more~"
		},
		new string[] {
			"Sorry, it it? But I wanna tell you",
			"You do? But",
			"*Okay",
			"My secret is",
			"I'm kinda into you"
		},
		new string[] {
			"Really?",
			"I'm into you too BIAS",
			"But what about B/W?"
		},
		new string[] {
			"Yea",
			"*You are?",
			"I know he likes you too but",
			"Ok I'm not kinda into you",
			"*I really like you Y/N",
			"I'm still single in case you were wondering"
		},
		new string[] {
			"Whooaa~ so forward BIAS~",
			"You wanna be... my boyfriend?"
		},
		new string[] {
			"*Do you like that? ;)",
			"Yeah I mean only if you want it",
			"I never wanted to say anything",
			"cuz B/W likes you too",
			"But you make me feel so",
			"*I don't know but I wanted to tell you this much"
		},
		new string[] {
			"I don't know what to say",
			"Ahh why are you being so cute BIAS"
		},
		new string[] {
			"So then",
			"*So then",
			"*Is it a... yes?",
			"( ･_･)♡"
		},
		new string[] {
			"Yes to what ?-?",
			"I don't understand T3T"
		},
		new string[] {
			"*To... my heart?",
			"*You know is it a yes... to my heart?"
		},
		new string[] {
			"Yes ｡:+♡*♥",
			"Then I'm sorry..."
		},
		new string[] {
			"*Yes?? Ok then I'm happy",
			"It's a... no? hmm then I accept your rejection but",
			"You'll need to text and call me more often~",
			"Properly, you know!"
		},
		new string[] {
			"Ok ~ ｡:+♡*",
			"Sorry, I have a boyfriend ￣▽￣"
		},
		new string[] {
			"*Then miss me while I'm gone too~",
			"LOL then miss me while I'm gone too~",
			"*Bye Y/N~"
		}
	};
		
	/// <summary>
	/// Null until SetConvos. It is then made the same reference as jkConvo4, so all seven fourth
	/// fields end up sharing one array.
	/// </summary>
	public string[][] jinConvo4;

	/// <summary>
	/// Registered under "JIN-4". Row 3 includes the entry "IMGjinselca". Row 9 holds two identical
	/// entries, which are stored as two separate elements, so that row's length is 2. The final row
	/// closes its brace on the same line as its last string.
	/// </summary>
	public string[][] jinConvo5 = new string[][] {
		new string[] {
			"Hey Jin what are you doing",
			"☆.｡.:*Jin.｡.:*☆ what's up"
		},
		new string[] {
			"*Hi Y/N",
			"*Hi Y/N",
			"I'm looking ay myself in the mirror ✧",
			"Styling my new hair",
			"Have you seen? Do you like?"
		},
		new string[] {
			"Yeah you look so good",
			"Haven't seen it yet"
		},
		new string[] {
			"*Yeah I can't say you're wrong",
			"Ah really? What a shame",
			"Any hair style Y/N",
			"Any hair style I can make it work",
			"IMGjinselca",
			"I think you're the same, right?",
			"We're two good looking people:*☆"
		},
		new string[] {
			"You're right about that",
			"Haha not so sure"
		},
		new string[] {
			"Mmhm! You want the truth?",
			"What? You want the truth?",
			"*You're pretty Y/N",
			"So pretty we need to go out together",
			"But we'd stand out too much you know",
			"Ah so tragic ✧"
		},
		new string[] {
			"HUH? You're saying we can't go out in public together?",
			"Is that so? Then I think you need to make it up to me"
		},
		new string[] {
			"Ok maybe I was exaggerating we could go out whenever you wanted",
			"You're right ✧ I'll cook for you Y/N",
			"I don't really know when I have the time",
			"*But when the time comes I'll make you laugh the whole night",
			"Shall we get a head start?",
			"Wanna hear a joke ✧*:"
		},
		new string[] {
			"Let me hear it",
			"Umm sure."
		},
		new string[] {
			"What kind of pictures do turtles take?",
			"What kind of pictures do turtles take?"
		},
		new string[] {
			"? Don't know",
			"Hmm not sure"
		},
		new string[] {
			"*shellfies",
			"*shellfies",
			"AHHH yea what do yout think? ✧*:･ﾟ✧",
			"Jimin almost fell from how funny",
			"Ah such power",
			"Did you laugh Y/N?"
		},
		new string[] {
			"I almost fell",
			"Heck yea you're jokes are the best ♡",
			"RIP try again TT"
		},
		new string[] {
			"*Good then ♡",
			"*Good then ♡",
			"Noo TT really? Too bad then...",
			"Okay time to be cool for you",
			"You should know I've been working really hard on chroeo lately",
			"At this point I might be better than Namjoon",
			"But I still have to practice more since you're coming to the concert"
		},
		new string[] {
			"I'm looking forward to your performance Jin",
			"You're going to be amazing!"
		},
		new string[] {
			"*Thanks Y/N",
			"*Thanks Y/N",
			"I have to go tho",
			"Taehyung and I are gonna go eat cuz no one cooked",
			"And I don't wanna eat at home cuz I know the others will eat my food",
			"I don't trust them. SUch a struggle right Y/N?"
		},
		new string[] {
			"LOL Yeah I feel you",
			"Okay haha take care Jin"
		},
		new string[] {
			"*Okay bye Y/N",
			"Okay bye Y/N"}
	};
		
	
	//add them to dictionary
	public Dictionary<string, string[][]> convos = new Dictionary<string, string[][]>();
	
	//helper method to set convos
	public Dictionary<string, string[][]> SetConvos(){
		// Allocates a new 13-row array on every call. Any reference obtained earlier, such as a
		// "-3" value read from the dictionary before a second call, keeps the old instance. The
		// outer new[] infers string[][] because every element is a string array. Each inner new[]
		// infers string[] from its string literals; an empty new[] {} would not compile, since
		// there would be nothing to infer the type from. This assignment must come before the
		// lines below, or they would copy null (on the first call) or the previous call's array.
		jkConvo4 = new[] {
			new[] {"Hihi Y/N~"},
			new[] {"Hiii BIAS~", "Wats gucci"},
			new[] {"*Honestly I’m texting you right now even tho it’s dangerous (~￣▽￣)~",
				"*Honestly I’m texting you right now even tho it’s dangerous (~￣▽￣)~",
				"B/W could find out"},
			new[] {"Why does that matter?",
				"... And? ?-?"},
			new[] {"Y/N...",
				"*Y/N...",
				"You know why"},
			new[] {"He... likes me? Why?",
				"He probably doesn't even like me BIAS"},
			new[] {"*What do you mean? You're perfect Y/N",
				"*What do you mean? You're perfect Y/N",
				"Mmm anyway uh",
				"I'm not rly gonna say anything",
				"But I wanna know something",
				"Do you like B/W?"},
			new[] {"BIAS...",
				"Why?"},
			new[] {"Sorry if I'm asking too much",
				"Sorry if I'm asking too much",
				"Truthfully I guess we all kinda knew",
				"You and B/W had a thing",
				"I don't know why I thought there was still hope"},
			new[] {"... Hope for what?",
				"What are you talking about?"},
			new[] {"Hmmm",
				"Hmmm",
				"*Actaully let's forget about it￣▽￣",
				"A little embarrassing...",
				"Okk I should probably go Y/N",
				"Sry I guess this was all rly random heh"},
			new[] {"So confusing BIAS...",
				"Yeah..."},
			new[] {"I’m sorry ಠ◡ಠ",
				"I’m sorry ಠ◡ಠ",
				"*Bye then Y/N!~"}
		};
		// Copies the reference, not the contents. From here on, vConvo4 and jkConvo4 name one
		// object, and convos["V-3"] will return that same object.
		vConvo4 = jkConvo4;
		// Another reference copy. Any change made through jmConvo4 is visible through jkConvo4 and
		// through every other fourth field.
		jmConvo4 = jkConvo4;
		// The order of these alias assignments among themselves does not matter; each reads only
		// jkConvo4, which was set above.
		rmConvo4 = jkConvo4;
		// After this line, four of the seven fourth fields share jkConvo4's instance.
		jhConvo4 = jkConvo4;
		// Aliases the JIN fourth field. Because jinConvo4 is public, outside code can later
		// replace it with a different array, but that does not change what is already in the
		// dictionary.
		jinConvo4 = jkConvo4;
		// Completes the aliasing, so all seven fourth fields now refer to the one 13-row array. To
		// give one prefix its own fourth text, assign it a separate array here instead of
		// jkConvo4.
		sugaConvo4 = jkConvo4;

		// Pairs each key with the array at the same position: "JK-0"→jkConvo1, "JK-1"→jkConvo2, up
		// to "JK-4"→jkConvo5. Keys count from zero while field names count from one. The second
		// argument's new [] infers string[][][] from its string[][] elements. Both arrays have
		// five items, which matches the loop in SetKeyValueInConvos.
		SetKeyValueInConvos(new[] { "JK-0", "JK-1", "JK-2", "JK-3", "JK-4"},
			new [] {jkConvo1, jkConvo2, jkConvo3, jkConvo4, jkConvo5});
		
		// Uses the V prefix. These keys cannot collide with the JK keys, so the order of these
		// seven calls does not affect the final dictionary. "V-3" receives jkConvo4's instance
		// through the alias set above.
		SetKeyValueInConvos(new[] { "V-0", "V-1", "V-2", "V-3", "V-4"},
			new [] {vConvo1, vConvo2, vConvo3, vConvo4, vConvo5});
		
		// Passes jmConvo2 second even though it is declared after jmConvo3 in the file. This
		// ordering is what puts jmConvo2 under "JM-1" and jmConvo3 under "JM-2".
		SetKeyValueInConvos(new[] { "JM-0", "JM-1", "JM-2", "JM-3", "JM-4"},
			new [] {jmConvo1, jmConvo2, jmConvo3, jmConvo4, jmConvo5});
		
		// Registers the RM keys. Lookup uses the default string comparer, which is ordinal and
		// case-sensitive, so "rm-0" or "RM0" would not find these entries.
		SetKeyValueInConvos(new[] { "RM-0", "RM-1", "RM-2", "RM-3", "RM-4"},
			new [] {rmConvo1, rmConvo2, rmConvo3, rmConvo4, rmConvo5});
		
		// Registers the JH keys, "JH-0" to "JH-4". A key has to be written exactly, prefix and
		// hyphen included; "JH-5" is never added, so asking for it throws KeyNotFoundException.
		SetKeyValueInConvos(new[] { "JH-0", "JH-1", "JH-2", "JH-3", "JH-4"},
			new [] {jhConvo1, jhConvo2, jhConvo3, jhConvo4, jhConvo5});
		
		// Uses the four-letter SUGA prefix. Key lengths therefore vary, and code that builds keys
		// must join the prefix, a hyphen and the index, not assume a fixed width.
		SetKeyValueInConvos(new[] { "SUGA-0", "SUGA-1", "SUGA-2", "SUGA-3", "SUGA-4"},
			new [] {sugaConvo1, sugaConvo2, sugaConvo3, sugaConvo4, sugaConvo5});
		
		// After this last call the dictionary holds 35 keys. Seven of them ("JK-3", "V-3", "JM-3",
		// "RM-3", "JH-3", "SUGA-3", "JIN-3") map to the same array.
		SetKeyValueInConvos(new[] { "JIN-0", "JIN-1", "JIN-2", "JIN-3", "JIN-4"},
			new [] {jinConvo1, jinConvo2, jinConvo3, jinConvo4, jinConvo5});
		
		
		// Returns the convos field itself, not a copy, so a caller that adds or removes entries
		// changes this component's dictionary. A second call still leaves 35 keys, because the
		// indexer overwrites existing entries. The seven "-3" values are replaced by the newly
		// built fourth array, while the other 28 keep the same instances as before.
		return convos;
	}
	
	/// <summary>
	/// Writes keys[i]→values[i] for each index of keys. If values is longer, the extra items are
	/// ignored. If it is shorter, values[i] throws IndexOutOfRangeException after the earlier pairs
	/// have already been written, which leaves a partial update. A null element in keys makes the
	/// dictionary throw ArgumentNullException. Null elements in values are stored as null entries.
	/// </summary>
	public void SetKeyValueInConvos(string[] keys, string[][][] values){
		// The loop bound comes only from keys.Length, so the caller is responsible for matching
		// the two lengths. With five keys, i runs 0, 1, 2, 3, 4. A zero-length keys array writes
		// nothing and returns without error.
		for(var i = 0; i < keys.Length; i++){
			// Uses indexer assignment, not Add, so an existing key is replaced instead of raising
			// ArgumentException. This is what lets SetConvos run more than once. If the same key
			// appears twice in one call, the later position wins.
			convos[keys[i]] = values[i];
		}
	}
}
