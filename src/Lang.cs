/*
 * Builds an in-memory table of translated interface text and looks entries up by a string key and
 * the current language. boot fills a static list: it sets the shared Key field and then calls tr
 * once per locale, so each tr call stores its text under whichever key was assigned last. fetch
 * scans that list for the first entry whose key and locale both match Game.API.Data.Language, and
 * returns string.Empty when nothing matches. fetchXXX runs the same lookup and then puts a number
 * in place of every XXX marker. boot has to run before either lookup, because the list is only
 * created there.
 */
using System;
using System.Collections.Generic;
  
/// <summary>
/// All state and behaviour are static, so one table serves the whole program. Creating a Lang
/// instance neither fills the table nor changes it.
/// </summary>
public class Lang {
	
	// table of translations
	static List<LangEntry> TR;
	/// <summary>
	/// Works as a shared cursor for tr rather than a per-call argument: every tr call files its
	/// text under the last value assigned here. Moving a tr line above its Key assignment would
	/// silently file that text under the previous key. After boot, this field keeps the last key
	/// set, and nothing in this class reads it again.
	/// </summary>
	static string Key;

	/// <summary>
	/// Empty constructor. Nothing in the class depends on an instance, and calling it does not run
	/// boot, so the table stays null until boot is called directly.
	/// </summary>
	public Lang() {
	}
	
	// initialize translation table
	public static void boot () {
		// A new list is made on each call, so running boot a second time replaces the table
		// instead of doubling every entry. TR is private, so no code outside this class can keep a
		// reference to the old list.
		TR = new List<LangEntry>();
		
		// Each block follows one pattern: assign Key, then add one tr call per locale code en, fr,
		// pt, es, de, ru and cn. fetch compares these codes with == against
		// Game.API.Data.Language, so that value must use exactly these spellings. A language value
		// outside them gets string.Empty for every key, with no fallback to en.
		Key = "watch_video";
			tr("en", "Watch video");
			tr("fr", "Regarde un vidéo");
			tr("pt", "Assista o video");
			tr("es", "Ver el vídeo");
			tr("de", "Video ansehen");
			tr("ru", "Смотреть видео");
			tr("cn", "观看视频");
		
		// The 3 in this text is part of the string itself. It has no XXX marker, so fetchXXX
		// leaves it as is, and a different count would mean editing all seven strings here.
		Key = "earn_runes";
			tr("en", "earn 3 runes");
			tr("fr", "et gagne 3 runes");
			tr("pt", "Ganhe 3 runas");
			tr("es", "Gana 3 runas");
			tr("de", "Gewinne 3 Runensteine");
			tr("ru", "Заработать 3 рунических камня");
			tr("cn", "赚取 3 块神符石");
		
		// XXX is a marker that fetchXXX replaces. For example, fetchXXX("battle_day", 12) gives
		// "Tag 12" when Language is de and "第 12 天" when it is cn, so each locale places the
		// number where its own grammar needs it while callers pass only the number. Plain fetch
		// returns the text with XXX still inside.
		Key = "battle_day";
			tr("en", "Day XXX");
			tr("fr", "Jour XXX");
			tr("pt", "Dia XXX");
			tr("es", "Día XXX");
			tr("de", "Tag XXX");
			tr("ru", "День XXX");
			tr("cn", "第 XXX 天");

		// Some locales repeat the English word, as fr does here. The entry is still required,
		// because fetch has no fallback and a missing locale returns string.Empty instead of the
		// English text.
		Key = "options";
			tr("en", "Options");
			tr("fr", "Options");
			tr("pt", "Opções");
			tr("es", "Opciones");
			tr("de", "Optionen");
			tr("ru", "Опции");
			tr("cn", "选项");
	
		// music and soundfx are independent keys. Nothing in this class links a label to any
		// setting; it only maps a key and locale to text.
		Key = "music";
			tr("en", "Music");
			tr("fr", "Musique");
			tr("pt", "Música");
			tr("es", "Música");
			tr("de", "Musik");
			tr("ru", "Музыка");	
			tr("cn", "音乐");
	
		Key = "soundfx";
			tr("en", "Sound FX");
			tr("fr", "Effets sonores");
			tr("pt", "Efeitos sonoros");
			tr("es", "Efectos de sonido");
			tr("de", "Soundeffekte");
			tr("ru", "Звуковые эффекты");
			tr("cn", "音效");

		// reset_data and reset_data_q are separate keys, so a caller chooses the question form by
		// key. fetch never derives one string from the other, and each has its own seven entries
		// to keep in step.
		Key = "reset_data";
			tr("en", "Reset data");
			tr("fr", "Réinitialiser");
			tr("pt", "Apagar os dados");
			tr("es", "Restablecer datos");
			tr("de", "Daten zurücksetzen");
			tr("ru", "Сбросить данные");	
			tr("cn", "复位数据");
	
		Key = "reset_data_q";
			tr("en", "Reset data?");
			tr("fr", "Réinitialiser?");
			tr("pt", "Apagar os dados?");
			tr("es", "Restablecer datos?");
			tr("de", "Daten zurücksetzen?");
			tr("ru", "Сбросить данные");	
			tr("cn", "复位数据");
	
		// The label difficulty and the level names easy, normal and hard are four unrelated keys.
		// fetch matches keys exactly, so "Easy" or "NORMAL" would find nothing and return
		// string.Empty.
		Key = "difficulty";
			tr("en", "Difficulty");
			tr("fr", "Difficulté");
			tr("pt", "Dificuldade");
			tr("es", "Dificultad");
			tr("de", "Schwierigkeitsgrad");
			tr("ru", "Уровень сложности");
			tr("cn", "难度");
		
		Key = "easy";
			tr("en", "Easy");
			tr("fr", "Facile");
			tr("pt", "Fácil");
			tr("es", "Fácil");
			tr("de", "Einfach");
			tr("ru", "Легкий");
			tr("cn", "轻松");
	
		// Most locales use the same text for this key, but each one is still a separate entry and
		// a separate list slot. Removing the fr line would make fetch return string.Empty for
		// French instead of falling back to the English spelling.
		Key = "normal";
			tr("en", "Normal");
			tr("fr", "Normal");
			tr("pt", "Normal");
			tr("es", "Normal");
			tr("de", "Normal");
			tr("ru", "Нормальный");
			tr("cn", "正常");
	
		Key = "hard";
			tr("en", "Hard");
			tr("fr", "Difficile");
			tr("pt", "Difícil");
			tr("es", "Difícil");
			tr("de", "Hart");
			tr("ru", "Сложный");
			tr("cn", "困难");
	
		// The warning text and the confirmation keys above are independent entries. Showing them
		// together is up to the caller, since this class only returns one string per call.
		Key = "progress_lost";
			tr("en", "Your progress will be lost");
			tr("fr", "Vos données de jeu seront perdues");
			tr("pt", "Sua partida será perdida");
			tr("es", "Se perderá tu progreso");
			tr("de", "Dein Spielfortschritt wird verlorengehen");
			tr("ru", "Ваши достижения будут потеряны");
			tr("cn", "您的进度将丢失");
	
		Key = "language";
			tr("en", "Language");
			tr("fr", "Langue");
			tr("pt", "Idioma");
			tr("es", "Idioma");
			tr("de", "Sprache");
			tr("ru", "Язык");
			tr("cn", "语言");
	
		// The labels from here down to number_strike name statistics but carry no XXX marker. Any
		// value shown next to them has to be joined by the caller, and fetchXXX would return them
		// unchanged.
		Key = "health_points";
			tr("en", "Health points");
			tr("fr", "Points de vie");
			tr("pt", "Pontos de vida");
			tr("es", "Puntos de vida");
			tr("de", "Gesundheitspunkte");
			tr("ru", "Очки здоровья");
			tr("cn", "生命值");
	
		Key = "melee_damage";
			tr("en", "Melee damage");
			tr("fr", "Dommage de mêlée");
			tr("pt", "Dano corpo à corpo");
			tr("es", "Daño cuerpo a cuerpo");
			tr("de", "Nahkampfschaden");
			tr("ru", "Урон в ближнем бою");
			tr("cn", "近战伤害");
	
		Key = "magic_damage";
			tr("en", "Magic damage");
			tr("fr", "Dommage magique");
			tr("pt", "Dano mágico");
			tr("es", "Daño mágico");
			tr("de", "Magischer Schaden");
			tr("ru", "Урон от магии");
			tr("cn", "魔法伤害");
	
		Key = "melee_armor";
			tr("en", "Melee armor");
			tr("fr", "Armure de mêlée");
			tr("pt", "Armadura corpo à corpo");
			tr("es", "Armadura cuerpo a cuerpo");
			tr("de", "Nahkampfrüstung");
			tr("ru", "Доспехи для ближнего боя");
			tr("cn", "近战护甲");
	
		Key = "magic_armor";
			tr("en", "Magic armor");
			tr("fr", "Armure magique");
			tr("pt", "Armadura mágica");
			tr("es", "Armadura mágica");
			tr("de", "Magische Rüstung");
			tr("ru", "Магические доспехи");
			tr("cn", "魔法护甲");
	
		Key = "attack_damage";
			tr("en", "Attack damage");
			tr("fr", "Dommage d'attaque");
			tr("pt", "Dano de ataque");
			tr("es", "Daño de ataque");
			tr("de", "Angriffsschaden");
			tr("ru", "Урон от атаки");
			tr("cn", "攻击伤害");
	
		// The key area_effect and its English text "Damage Radius" differ. Lookups use only the
		// key, so the visible wording can change without affecting any caller, while renaming the
		// key breaks every caller that uses the old name.
		Key = "area_effect";
			tr("en", "Damage Radius");
			tr("fr", "Rayon d'effet");
			tr("pt", "Raio do efeito");
			tr("es", "Radio de efecto");
			tr("de", "Wirkungsradius");
			tr("ru", "Радиус эффекта");
			tr("cn", "作用半径");
	
		Key = "radius";
			tr("en", "Radius");
			tr("fr", "Rayon");
			tr("pt", "Raio");
			tr("es", "Radio");
			tr("de", "Radius");
			tr("ru", "радиус");
			tr("cn", "半径");
	
		Key = "attack_rate";
			tr("en", "Attack rate");
			tr("fr", "Fréquence d'attaque");
			tr("pt", "Frequência de ataque");
			tr("es", "Tasa de ataque");
			tr("de", "Angriffsquote");
			tr("ru", "Скорость атаки");
			tr("cn", "攻击速度");
	
		Key = "magic_cost";
			tr("en", "Mana cost");
			tr("fr", "Coût de mana");
			tr("pt", "Custo mágico");
			tr("es", "Coste mágico");
			tr("de", "Magie-Kosten");
			tr("ru", "Стоимость магии");
			tr("cn", "魔法消耗");
	
		Key = "damage_strike";
			tr("en", "Damage per strike");
			tr("fr", "Dégâts par frappe");
			tr("pt", "Dano por golpe");
			tr("es", "Daño por golpe");
			tr("de", "Schaden pro Treffer");
			tr("ru", "Урон от одного удара");
			tr("cn", "每击伤害");
	
		Key = "number_strike";
			tr("en", "Number of strikes");
			tr("fr", "Nombre de frappes");
			tr("pt", "Número de golpes");
			tr("es", "Número de golpes");
			tr("de", "Anzahl der Treffer");
			tr("ru", "Количество ударов");
			tr("cn", "打击次数");
	
		Key = "locked";
			tr("en", "Locked");
			tr("fr", "Vérouillé");
			tr("pt", "Bloqueado");
			tr("es", "Bloqueado");
			tr("de", "Gesichert");
			tr("ru", "Заблокировано");
			tr("cn", "锁定");
	
		// This key contains a capital L. fetch compares with ==, which is case-sensitive, so a
		// request for "max_level" does not match and returns string.Empty.
		Key = "max_Level";
			tr("en", "Max level");
			tr("fr", "Niveau maximum");
			tr("pt", "Nível máximo");
			tr("es", "Nivel máx");
			tr("de", "Max Füllstand");
			tr("ru", "Максимальный уровень");
			tr("cn", "最高等级");
	
		Key = "upgrades";
			tr("en", "Upgrades");
			tr("fr", "Améliorations");
			tr("pt", "Melhorias");
			tr("es", "Mejoras");
			tr("de", "Upgrades");
			tr("ru", "Обновления");
			tr("cn", "升级");
	
		// castle, warriors, spells, runes and wizards are plain one-word labels. Each is stored
		// once per locale, so the list grows by seven entries per key added here.
		Key = "castle";
			tr("en", "Castle");
			tr("fr", "Château");
			tr("pt", "Castelo");
			tr("es", "Castillo");
			tr("de", "Burg");
			tr("ru", "Замок");
			tr("cn", "城堡");
	
		Key = "warriors";
			tr("en", "Warriors");
			tr("fr", "Troupes");
			tr("pt", "Guerreiros");
			tr("es", "Guerreros");
			tr("de", "Kämpfer");
			tr("ru", "Воины");
			tr("cn", "战士");
	
		Key = "spells";
			tr("en", "Spells");
			tr("fr", "Sorts");
			tr("pt", "Feitiços");
			tr("es", "Hechizos");
			tr("de", "Zauberbann");
			tr("ru", "Заклинания");
			tr("cn", "咒语");

		Key = "runes";
			tr("en", "Runes");
			tr("fr", "Runes");
			tr("pt", "Runas");
			tr("es", "Runas");
			tr("de", "Runen");
			tr("ru", "Руны");	
			tr("cn", "神符");
	
		Key = "wizards";
			tr("en", "Wizards");
			tr("fr", "Sorciers");
			tr("pt", "Magos");
			tr("es", "Magos");
			tr("de", "Zauberer");
			tr("ru", "Маги");
			tr("cn", "巫师");
	
		// Another key with a capital L and an XXX marker. For example,
		// fetchXXX("upgrade_to_Level", 3) gives "Upgrade to level 3" in en and "升级至 3 级" in cn.
		Key = "upgrade_to_Level";
			tr("en", "Upgrade to level XXX");
			tr("fr", "Améliorer au niveau XXX");
			tr("pt", "Aprimorar para o nível XXX");
			tr("es", "Mejorar al nivel XXX");
			tr("de", "Upgrade auf Stufe XXX");
			tr("ru", "Обновление до уровня XXX");
			tr("cn", "升级至 XXX 级");

		// unlock_troop and unlock_spell are separate keys with different wording per locale. The
		// caller picks the key, and nothing here builds one from the other.
		Key = "unlock_troop";
			tr("en", "Unlock this troop");
			tr("fr", "Déverouiller cette troupe");
			tr("pt", "Desbloqueie esta tropa");
			tr("es", "Desbloquear esta tropa");
			tr("de", "Diese Truppe freischalten");
			tr("ru", "Разблокировка этого отряда");	
			tr("cn", "解锁此部队");

		Key = "unlock_spell";
			tr("en", "Unlock this spell");
			tr("fr", "Déverouiller ce sort");
			tr("pt", "Desbloqueie este feitiço");
			tr("es", "Desbloquear este hechizo");
			tr("de", "Diesen Zauberbann freischalten");
			tr("ru", "Разблокировка этого заклинания");	
			tr("cn", "解锁此咒语");

		// level and upgrade_to_Level are distinct keys, and each needs its own call. For example,
		// fetchXXX("level", 7) gives "Level 7" in en, "Nível 7" in pt and "7 级" in cn, with the
		// number placed wherever each locale's XXX sits.
		Key = "level";
			tr("en", "Level XXX");
			tr("fr", "Niveau XXX");
			tr("pt", "Nível XXX");
			tr("es", "Nivel XXX");
			tr("de", "Stufe XXX");
			tr("ru", "Уровень XXX");
			tr("cn", "XXX 级");
	
		// A long sentence with no marker. fetch returns it whole, and any line wrapping is left to
		// the caller.
		Key = "each_rune";
			tr("en", "Each rune may be used only once during a single battle");
			tr("fr", "Chaque rune ne peut être utilisée qu'une seule fois par bataille");
			tr("pt", "Cada runa pode ser usada únicamente uma vez durante um dia de batalha");
			tr("es", "Cada runa puede ser utilizada una sola vez durante la misma batalla");
			tr("de", "Jede Rune kann während einer einzigen Schlacht nur einmal verwendet werden");
			tr("ru", "Каждая руна может быть использована только один раз за один бой");
			tr("cn", "在一场战斗中，每个神符只能使用一次");
	
		Key = "free";
			tr("en", "Free");
			tr("fr", "Gratuit");
			tr("pt", "Grátis");
			tr("es", "Gratis");
			tr("de", "Gratis");
			tr("ru", "Бесплатно");	
			tr("cn", "免费");

		// Rune names and descriptions use numbered keys, name_rune1 to name_rune3 here and
		// desc_rune1 to desc_rune3 below. A number outside that range, such as name_rune4, has no
		// entries, and fetch returns string.Empty without throwing.
		Key = "name_rune1";
			tr("en", "Rune of Death");
			tr("fr", "Rune de la mort");
			tr("pt", "Runa da morte");
			tr("es", "Runa de la muerte");
			tr("de", "Rune des Todes");
			tr("ru", "Руна смерти");
			tr("cn", "死亡神符");
	
		Key = "name_rune2";
			tr("en", "Rune of Restoration");
			tr("fr", "Rune de guérison");
			tr("pt", "Runa da cura");
			tr("es", "Runa de restauración");
			tr("de", "Rune der Wiederherstellung");
			tr("ru", "Руна восстановления");
			tr("cn", "恢复神符");
	
		Key = "name_rune3";
			tr("en", "Rune of Repair");
			tr("fr", "Rune de réparation");
			tr("pt", "Runa da restauração");
			tr("es", "Runa de la reparación");
			tr("de", "Rune der Reparatur");
			tr("ru", "Руна ремонта");
			tr("cn", "修复神符");
	
		// Each desc_runeN shares its digit with the name_runeN above. The pairing exists only in
		// the key text; nothing here enforces that both halves of a pair exist.
		Key = "desc_rune1";
			tr("en", "Quickly kill all the enemies near your castle");
			tr("fr", "Élimine rapidement tous les monstres près de votre château");
			tr("pt", "Mata todos os inimigos perto do seu castelo");
			tr("es", "Mata rápidamente a todos los enemigos cerca de tu castillo");
			tr("de", "Schnell alle Feinde in der Nähe deiner Burg töten");
			tr("ru", "Быстро убить всех врагов возле вашего замка");
			tr("cn", "快速灭杀您城堡附近的所有敌人");
	
		Key = "desc_rune2";
			tr("en", "Restore the health points of all your warriors on the battlefield");
			tr("fr", "Soigne instantanément toutes vos troupes sur le champ de bataille");
			tr("pt", "Preenche todos os pontos de vida dos guerreiros no campo de batalha");
			tr("es", "Restaura los puntos de vida de todos tus guerreros en el campo de batalla");
			tr("de", "Stelle die Gesundheitspunkte aller deiner Krieger auf dem Schlachtfeld wieder her");
			tr("ru", "Восстановление очков здоровья всех воинов на поле боя");	
			tr("cn", "恢复战场上您方所有战士的生命值");
	
		Key = "desc_rune3";
			tr("en", "Repair your castle to full health points");
			tr("fr", "Répare instantanément votre château");
			tr("pt", "Restaura completamente a vida do seu castelo");
			tr("es", "Repara tu castillo con los puntos de vida al completo");
			tr("de", "Repariere deine Burg auf volle Gesundheitspunkte");
			tr("ru", "Отремонтировать замок до полных очков здоровья");
			tr("cn", "将您的城堡修复至满血状态");
	
		// Warrior names run name_warrior1 to name_warrior5, and desc_warrior1 to desc_warrior5
		// appear further down. The numbering starts at 1, so a request for name_warrior0 returns
		// string.Empty.
		Key = "name_warrior1";
			tr("en", "Hoplite");
			tr("fr", "Hoplite");
			tr("pt", "Hoplita");
			tr("es", "Hoplita");
			tr("de", "Hoplite");
			tr("ru", "Гоплит");
			tr("cn", "重装步兵");
	
		Key = "name_warrior2";
			tr("en", "Giant");
			tr("fr", "Géant");
			tr("pt", "Gigante");
			tr("es", "Gigante");
			tr("de", "Riese");
			tr("ru", "Великан");	
			tr("cn", "巨人");

		Key = "name_warrior3";
			tr("en", "Centaur");
			tr("fr", "Centaure");
			tr("pt", "Centauro");
			tr("es", "Centauro");
			tr("de", "Kentaur");
			tr("ru", "Кентавр");
			tr("cn", "半人马");
	
		Key = "name_warrior4";
			tr("en", "Golem");
			tr("fr", "Golem");
			tr("pt", "Golem");
			tr("es", "Gólem");
			tr("de", "Golem");
			tr("ru", "Голем");
			tr("cn", "傀儡");
	
		Key = "name_warrior5";
			tr("en", "Priestress");
			tr("fr", "Prêtresse");
			tr("pt", "Feiticeira");
			tr("es", "Sacerdotisa");
			tr("de", "Priesterin");
			tr("ru", "Жрица");
			tr("cn", "女祭司");
	
		// Spell names start at name_spell0, but the descriptions further down start at
		// desc_spell1. As a result, fetch("desc_spell0") finds no entry and returns string.Empty,
		// while spells 1 to 4 each have both a name and a description.
		Key = "name_spell0";
			tr("en", "Primary target");
			tr("fr", "Cible prioritaire");
			tr("pt", "Alvo principal");
			tr("es", "Objetivo principal");
			tr("de", "Vorrangiges Ziel");
			tr("ru", "Приоритетная цель");
			tr("cn", "首要目标");
	
		Key = "name_spell1";
			tr("en", "Poison");
			tr("fr", "Poison");
			tr("pt", "Veneno");
			tr("es", "Veneno");
			tr("de", "Gift");
			tr("ru", "Яд");
			tr("cn", "毒咒");
	
		Key = "name_spell2";
			tr("en", "Death from above");
			tr("fr", "Frappe céleste");
			tr("pt", "Morte do alto");
			tr("es", "Matado desde arriba");
			tr("de", "Tod von oben");
			tr("ru", "Смерть свыше");
			tr("cn", "以上因素致死");
	
		Key = "name_spell3";
			tr("en", "Lightning strike");
			tr("fr", "Tonerre");
			tr("pt", "Raio fatal");
			tr("es", "Relámpago");
			tr("de", "Blitzschlag");
			tr("ru", "Удар молнии");
			tr("cn", "雷击");
	
		Key = "name_spell4";
			tr("en", "Apocalypse");
			tr("fr", "Apocalypse");
			tr("pt", "Apocalipse");
			tr("es", "Apocalipsis");
			tr("de", "Apokalypse");
			tr("ru", "Апокалипсис");
			tr("cn", "灭世");

		// These descriptions pair with name_warrior1 to name_warrior5 by their digit. Each is a
		// plain sentence, read with fetch.
		Key = "desc_warrior1";
			tr("en", "The Hoplite is a low cost and well rounded warrior");
			tr("fr", "L'hoplite est un soldat bon marché et bien équilibré");
			tr("pt", "O Hipolita é um guerreiro barato e bem equilibrado");
			tr("es", "El hoplita es un guerrero de bajo coste y con mucha experiencia");
			tr("de", "Der Hoplite ist ein kostengünstiger und gut abgestimmter Krieger");
			tr("ru", "Гоплит — это недорогой универсальный воин");	
			tr("cn", "重装步兵是低消耗、技术全面的战士");
	
		Key = "desc_warrior2";
			tr("en", "The Giant is a strong and skilled fighter");
			tr("fr", "Le géant est un guerrier costaud et habile au combat");
			tr("pt", "O Gigante é um guerreiro forte e bem capacitado");
			tr("es", "El gigante es un fuerte y excelente luchador");
			tr("de", "Der Riese ist ein starker und erfahrener Kämpfer");
			tr("ru", "Великан — это сильный и опытный боец");
			tr("cn", "巨人是身强体壮、动作娴熟的斗士");
	
		Key = "desc_warrior3";
			tr("en", "The Centaur is fast and lethal");
			tr("fr", "Le centaure est rapide et redoutable sur le champ de bataille");
			tr("pt", "O Centauro é rápido e fatal");
			tr("es", "El centauro es rápido y letal");
			tr("de", "Der Kentaur ist schnell und tödlich");
			tr("ru", "Кентавр быстр и смертоносен");
			tr("cn", "半人马速度快、一击致命");
	
		Key = "desc_warrior4";
			tr("en", "The Golem is tough and hits the enemy hard");
			tr("fr", "Le golem est robuste et frappe l'ennemi avec puissance");
			tr("pt", "O Golem é resistente e ataca o oponente com bastante força");
			tr("es", "El gólem es resistente y da golpes duros al enemigo");
			tr("de", "Der Golem ist zäh und trifft den Gegner hart");
			tr("ru", "Голем жесток и крепко бьет врага");
			tr("cn", "傀儡强悍坚韧，会重重打击敌人");
	
		Key = "desc_warrior5";
			tr("en", "The Priestress heals fellow warriors on the battlefield and cast deadly strikes upon the enemy");
			tr("fr", "La prêtresse soigne ses compagnons sur le champ de bataille et conjure des frappes mortelles");
			tr("pt", "A feiticeira cura os guerreiros aliados e envia golpes mágicos mortais sobre os inimigos");
			tr("es", "La sacerdotisa cura a sus compañeros guerreros en el campo de batalla y lanza ataques mortales al enemigo");
			tr("de", "Die Priesterin heilt Mitstreiter auf dem Schlachtfeld und schleudert tödliche Schläge auf dem Feind");
			tr("ru", "Жрица исцеляет воинов на поле боя и наносит смертельные удары по врагу");	
			tr("cn", "女祭司可以治疗战场上的同袍战士，对敌人施放致命打击");
	
		// wave and final_wave are separate keys with separate texts; final_wave is not built from
		// wave. Neither has a marker, so any wave number has to be added by the caller.
		Key = "wave";
			tr("en", "Wave");
			tr("fr", "Vague");
			tr("pt", "Passo");
			tr("es", "Oleada");
			tr("de", "Welle");
			tr("ru", "Волна");
			tr("cn", "冲锋");
	
		Key = "how_to_play";
			tr("en", "How to play");
			tr("fr", "Comment jouer");
			tr("pt", "Como jogar");
			tr("es", "Cómo se juega");
			tr("de", "Spielregeln");
			tr("ru", "Правила игры");
			tr("cn", "玩法介绍");

		Key = "final_wave";
			tr("en", "Final Wave");
			tr("fr", "Vague finale");
			tr("pt", "Último passo");
			tr("es", "Oleada final");
			tr("de", "Endgültige Welle");
			tr("ru", "Заключительная волна");
			tr("cn", "总攻");

		Key = "final_battle";
			tr("en", "Final battle");
			tr("fr", "Bataille finale");
			tr("pt", "Última batalha");
			tr("es", "Batalla final");
			tr("de", "Letzter Kampf");
			tr("ru", "Последняя битва");
			tr("cn", "决战");

		// The messages from not_enough_mana to not_enough_gold are complete sentences without
		// markers, so fetch is enough for them. fetchXXX would return them unchanged.
		Key = "not_enough_mana";
			tr("en", "Not enough mana");
			tr("fr", "Points de mana insuffisants");
			tr("pt", "Pontos mágicos insuficientes");
			tr("es", "No tienes suficientes puntos de magia");
			tr("de", "Nicht genug Magie-Punkte");
			tr("ru", "Не хватает волшебных очков");	
			tr("cn", "魔法值不足");

		Key = "castle_no_repair";
			tr("en", "Castle does not require rapairs");
			tr("fr", "Le château ne requiert pas de réparations");
			tr("pt", "O castelo não precisa de reparação");
			tr("es", "El castillo no necesita reparaciones");
			tr("de", "Schloss braucht keine Reparaturen");
			tr("ru", "Замок не требует ремонта");
			tr("cn", "城堡不需要修复");

		Key = "no_enemies_near";
			tr("en", "No enemies near castle");
			tr("fr", "Pas de monstres près du château");
			tr("pt", "Nenhum inimigo próximo ao castelo");
			tr("es", "No hay enemigos cerca del castillo");
			tr("de", "Keine Feinde in der Nähe der Burg");
			tr("ru", "Возле замка нет врагов");	
			tr("cn", "城堡附近没有敌人");

		Key = "all_warriors_full";
			tr("en", "All warriors at full health");
			tr("fr", "Tous vos guerriers sont en pleine santé");
			tr("pt", "Todos os guerreiros estão com a vida máxima");
			tr("es", "Todos los guerreros tienen la salud al completo");
			tr("de", "Alle Krieger bei voller Gesundheit");
			tr("ru", "Все воины полностью здоровы");
			tr("cn", "所有战士都是满血");

		Key = "no_warriors";
			tr("en", "No warriors to heal");
			tr("fr", "Aucun guerrier sur le champ de bataille");
			tr("pt", "Nenhum guerreiro no campo de batalha");
			tr("es", "No hay guerreros en el campo de batalla");
			tr("de", "Keine Krieger auf dem Schlachtfeld");
			tr("ru", "На поле боя нет воинов");
			tr("cn", "战场上没有战士");

		Key = "not_enough_gold";
			tr("en", "Not enough gold");
			tr("fr", "Or insuffisant");
			tr("pt", "Ouro insuficiente");
			tr("es", "No tienes suficiente oro");
			tr("de", "Nicht genug Gold");
			tr("ru", "Недостаточно золота");
			tr("cn", "金币不足");

		// victory and victory_bonus are distinct keys. fetch matches the whole key, so a request
		// for "victory" never returns the bonus text, even though one key begins with the other.
		Key = "victory";
			tr("en", "Victory");
			tr("fr", "Victoire");
			tr("pt", "Vitória");
			tr("es", "Victoria");
			tr("de", "Sieg");
			tr("ru", "Победа");	
			tr("cn", "胜利");

		Key = "victory_bonus";
			tr("en", "Victory bonus");
			tr("fr", "Bonus de victoire");
			tr("pt", "Bonus de vitória");
			tr("es", "Bonus de victoria");
			tr("de", "Sieg-Bonus");	
			tr("ru", "Победный бонус");	
			tr("cn", "胜利奖金");

		Key = "next_battle";
			tr("en", "Next battle");
			tr("fr", "Prochaine bataille");
			tr("pt", "Próxima batalha");
			tr("es", "Siguiente batalla");
			tr("de", "Nächste Schlacht");
			tr("ru", "Следующая битва");
			tr("cn", "下一战");

		Key = "new_enemy";
			tr("en", "New enemy");
			tr("fr", "Nouvel ennemi");
			tr("pt", "Novo inimigo");
			tr("es", "Nuevo enemigo");
			tr("de", "Neuer Feind");
			tr("ru", "Новый враг");	
			tr("cn", "新敌人");

		Key = "reward";
			tr("en", "Reward");
			tr("fr", "Récompense");
			tr("pt", "Recompensa");
			tr("es", "Recompensa");
			tr("de", "Belohnung");
			tr("ru", "Награда");
			tr("cn", "奖励");

		Key = "you_earned";
			tr("en", "You earned 3 rune stones");
			tr("fr", "3 runes ont été ajoutées à l'inventaire");
			tr("pt", "3 runas foram adicionadas ao seu inventório");
			tr("es", "Se han añadido 3 runas a tu inventario");
			tr("de", "3 Runensteine zu deinem Inventar \u200B\u200Bhinzugefügt");
			tr("ru", "К вашему инвентарю добавлено 3 рунических камня");
			tr("cn", "3 块神符石已添加到您的库房中");
	
		// The pause menu labels game_paused, resume_battle, restart_battle and quit are plain
		// lookups. Their order in this method does not affect fetch results, because keys here are
		// unique.
		Key = "game_paused";
			tr("en", "Game paused");
			tr("fr", "Pause");
			tr("pt", "Jogo parado");
			tr("es", "Juego en pausa");
			tr("de", "Spiel angehalten");
			tr("ru", "Пауза");
			tr("cn", "游戏暂停");

		Key = "resume_battle";
			tr("en", "Resume battle");
			tr("fr", "Continuer");
			tr("pt", "Continue a batalha");
			tr("es", "Reanudar batalla");
			tr("de", "Schlacht fortsetzen");
			tr("ru", "Возобновить бой");
			tr("cn", "继续战斗");
	
		Key = "restart_battle";
			tr("en", "Restart battle");
			tr("fr", "Recommencer");
			tr("pt", "Recomece a batalha");
			tr("es", "Reiniciar batalla");
			tr("de", "Schlacht neustarten");
			tr("ru", "Перезапустить бой");
			tr("cn", "重启战斗");

		Key = "quit";
			tr("en", "Quit");
			tr("fr", "Quitter");
			tr("pt", "Abandonar");
			tr("es", "Salir");
			tr("de", "Beenden");
			tr("ru", "Выйти");
			tr("cn", "退出");
	
		// defeat, castle_destroyed, reward_minions and retry are independent entries. A screen
		// that shows several of them makes one fetch call per key, and each call scans the list
		// again.
		Key = "defeat";
			tr("en", "Defeat");
			tr("fr", "Défaite");
			tr("pt", "Derrota");
			tr("es", "Derrota");
			tr("de", "Besiegen");
			tr("ru", "Поражение");
			tr("cn", "击败");

		Key = "castle_destroyed";
			tr("en", "Your castle was destroyed");
			tr("fr", "Votre château est détruit");
			tr("pt", "Seu castelo foi destruído");
			tr("es", "Tu castillo ha sido destruido");
			tr("de", "Deine Burg wurde zerstört");
			tr("ru", "Ваш замок был разрушен");
			tr("cn", "您的城堡被摧毁了");

		Key = "reward_minions";
			tr("en", "Reward for minions killed in battle");
			tr("fr", "Récompense pour les monstres éliminés lors de la bataille");
			tr("pt", "Recompensa pelos inimigos exterminados na batalha");
			tr("es", "Recompensa por los esbirros matados en combate");
			tr("de", "Belohnung für in der Schlacht getötete Ergebene");
			tr("ru", "Вознаграждение за воинов, погибших в бою");
			tr("cn", "针对战斗中所灭杀战仆的奖励");

		Key = "retry";
			tr("en", "Retry");
			tr("fr", "Réessayer");
			tr("pt", "Recomeçar");
			tr("es", "Reintentar");
			tr("de", "Wiederholen");
			tr("ru", "Повторить попытку");
			tr("cn", "重试");

		// The end-game keys you_have_defeated, reset_game and play_final are plain text with no
		// markers.
		Key = "you_have_defeated";
			tr("en", "You have defeated the evil hordes");
			tr("fr", "Vous avez vaincu les forces du mal");
			tr("pt", "Você acabou com o exército do mal");
			tr("es", "Has derrotado a las hordas del mal");
			tr("de", "Du hast die bösen Horden besiegt");
			tr("ru", "Вы победили злые орды");
			tr("cn", "您击败了邪恶军团");
	
		Key = "reset_game";
			tr("en", "Reset the game");
			tr("fr", "Réinitialiser la partie");
			tr("pt", "Recomece o jogo");
			tr("es", "Reiniciar el juego");
			tr("de", "Spiel zurücksetzen");
			tr("ru", "Перезагрузить игру");
			tr("cn", "复位游戏");

		Key = "play_final";
			tr("en", "Play final battle again");
			tr("fr", "Rejouer la bataille finale");
			tr("pt", "Última batalha novamente");
			tr("es", "Juega la batalla final otra vez");
			tr("de", "Letzte Schlacht erneut spielen");
			tr("ru", "Играть финальный бой снова");
			tr("cn", "再玩一次决战");

		// Tutorial pages are separate keys, tutorial1 to tutorial6. Figures inside them, such as
		// 1,200 in tutorial2, are plain text and are not linked to any value in this class, so
		// changing a limit elsewhere does not update these strings.
		Key = "tutorial1";
			tr("en", "The goal of the game is to defend your castle. Watch out your castle health points bottom right of the screen.");
			tr("fr", "Le but du jeu est de défendre le château. Surveillez les points de vie de votre château coin inférieur droit.");
			tr("pt", "O objetivo do jogo é defender seu castelo. Os pontos de vida de seu castelo estão na parte inferior à direita na tela.");
			tr("es", "El objetivo del juego es defender tu castillo. Vigila los puntos de vida de tu castillo en la parte inferior derecha de tu pantalla.");
			tr("de", "Das Ziel des Spiels ist es, deine Burg zu verteidigen. Achte auf die Gesundheitspunkte deiner Burg rechts unten auf dem Bildschirm.");
			tr("ru", "Цель игры состоит в том, чтобы защитить свой замок. Следите за очками здоровья своего замка в правом нижнем углу экрана.");
			tr("cn", "游戏的目标是保卫您的城堡。请密切注意您城堡的生命值，它显示在屏幕右下方。");

		Key = "tutorial2";
			tr("en", "Your mana is shown at the top of the screen. Mana is used to cast spells and summon warriors on the battlefield. Maximum mana is 1,200.");
			tr("fr", "Vos points de mana sont affichés en haut de l'écran. Les points de mana servent a déployer des troupes et conjurer des sorts sur le champ de bataille. Le maximum est de 1,200.");
			tr("pt", "Você pode ver seus pontos mágicos na parte superior da tela. Você tem um máximo de 1,200 pontos mágicos e eles servem para criar feitiços e guerreiros sobre o campo de batalha.");
			tr("es", "Tus puntos de magia se muestran en la parte superior de la pantalla. Los puntos de magia se utilizan para lanzar hechizos y convocar a los guerreros en el campo de batalla. El máximo es de 1,200.");
			tr("de", "Deine Magie-Punkte werden am oberen Rand des Bildschirms angezeigt. Zauberpunkte werden verwendet, um Zauberbanne auszusenden und die Krieger auf dem Schlachtfeld zu beschwören. Maximum ist 1.200.");
			tr("ru", "Ваши волшебные очки отображаются в верхней части экрана. Волшебные очки используются заклинания и призыва воинов на поле боя. Максимальное число 1200.");
			tr("cn", "您的魔法值显示在屏幕顶部。魔法值用于在战场上施放咒语和召唤战士。最大值为 1,200。");

		Key = "tutorial3";
			tr("en", "To summon a warrior into battle, select a warrior then tap on the battlefield.");
			tr("fr", "Pour déployer un guerrier, sélectionner son icône et taper sur le champ de bataille");
			tr("pt", "Para criar um guerreiro, selecione-o e toque no campo de batalha.");
			tr("es", "Para llamar a un guerrero a la batalla, elige uno y toca el campo de batalla.");
			tr("de", "Um einen Krieger in die Schlacht zu führen, wähle einen Krieger und tippe dann auf das Schlachtfeld.");
			tr("ru", "Для того, чтобы вызвать воина в бой, выберите воина, затем нажмите на поле боя.");
			tr("cn", "若要召唤战士进入战场，请选择战士，然后点按战场。");

		Key = "tutorial4";
			tr("en", "To cast a spell, select a spell then tap on the battlefield.");
			tr("fr", "Pour conjurer un sort, sélectionner son icône et taper sur le champ de bataille");
			tr("pt", "Para criar um feitiço, selecione-o e toque no campo de batalha.");
			tr("es", "Para lanzar un hechizo, elige uno, y toca el campo de batalla.");
			tr("de", "Um einen Zauberbann auszusenden, wähle einen Zauberbann und tippe dann auf das Schlachtfeld.");
			tr("ru", "Для того, чтобы наложить заклинание, выберите заклинание затем нажмите на поле боя.");
			tr("cn", "若要施放咒语，请选择咒语，然后点按战场。");

		Key = "tutorial5";
			tr("en", "The wizards normally target enemies that are closer to your castle. You can use the Primary Target spell to assign a specific target to your wizards.");
			tr("fr", "Les sorciers ciblent normalement les monstres le plus près du château. Utiliser le sort Cible Prioritaire pour cibler un monstre en particulier.");
			tr("pt", "Os feiticeiros normalmente atacam os inimigos que estão mais perto do castelo. Você pode mudar o alvo dos feiticeiros usando o feitiço de Alvo Prioritário.");
			tr("es", "Los magos normalmente atacan a los enemigos que están más cerca del castillo. Se puede usar el hechizo de Prioridad de Objetivo para asignar un objetivo específico a los magos.");
			tr("de", "Die Zauberer zielen normalerweise auf Feinde, die näher an der Burg sind. Du kannst den Zauberbann für das vorrangige Ziel verwenden, um deinen Zauberern ein vorrangiges Ziel zuzuweisen.");
			tr("ru", "Маги обычно нацелены на врагов, которые ближе к вашему замку. Вы можете использовать заклинание приоритетной цели, чтобы назначить конкретную цель для ваших магов.");
			tr("cn", "巫师通常会瞄准相对更靠近您城堡的敌人。您可以使用“首要目标”咒语，为您的巫师分配特定目标。");

		Key = "tutorial6";
			tr("en", "You can get rune stones to help you in battle.");
			tr("fr", "Vous pouvez acquérir des runes afin d'influencer le cours de la bataille.");
			tr("pt", "Você pode acumular runas mágicas que o ajudarão na batalha. Você pode usar somente uma runa de cada tipo durante uma mesma batalha.");
			tr("es", "Puedes conseguir runas que te ayuden en las batallas. Solo se puede utilizar una runa de cada tipo durante la misma batalla.");
			tr("de", "Du kannst Runensteine erhalten, die die im Kampf helfen. Du darfst während einer Schlacht nur jeweils einen der Runenstein verwenden");
			tr("ru", "Вы можете получить рунические камни, которые помогут вам в бою. Вы можете использовать только по одному руническому камню во время одной битвы");
			tr("cn", "您可以得到神符石，在战斗中为您提供助力。在一场战斗中，每块神符石只能使用一次");
	
		// Spell descriptions run desc_spell1 to desc_spell4 and pair by digit with name_spell1 to
		// name_spell4 above.
		Key = "desc_spell1";
			tr("en", "The poison spell slows down the enemy and inflicts steady damage");
			tr("fr", "Le sort de poison ralentit l'avancée de l'ennemi tout en infligeant des dégâts en continu.");
			tr("pt", "O feitiço de veneno diminui a velocidade e a vida dos inimigos.");
			tr("es", "El hechizo de veneno ralentiza al enemigo e inflige daño constante");
			tr("de", "Das Gift-Zauberbann verlangsamt den Gegner und fügt ihm stetigen Schaden zu");
			tr("ru", "Заклинание яда замедляет врага и наносит невосполнимый урон");	
			tr("cn", "毒咒可以减慢敌人速度，对其造成伤害稳定");
	
		Key = "desc_spell2";
			tr("en", "A single deadly strike falls upon the enemy");
			tr("fr", "Une puissante frappe tombe du ciel et s'abat sur l'ennemi");
			tr("pt", "Um único golpe fatal acaba com o inimigo");
			tr("es", "Un ataque mortal que aplasta al enemigo");
			tr("de", "Ein einziger tödlicher Schlag zerschmettert den Feind");
			tr("ru", "Один смертельный удар сокрушает врага");
			tr("cn", "一次致命一击就可以摧毁敌人");
	
		Key = "desc_spell3";
			tr("en", "Lethal lightning strikes fry the enemy");
			tr("fr", "Le tonerre se déchaîne sur les forces du mal");
			tr("pt", "Raios fatais caem sobre os inimigos");
			tr("es", "Caída de rayos letales que impactan sobre el enemigo");
			tr("de", "Tödliche Blitze fallen auf den Feind");
			tr("ru", "Смертельные удары молнии обрушиваются на противника");	
			tr("cn", "致命雷击会落在敌人身上");
	
		Key = "desc_spell4";
			tr("en", "Destructive fire blasts rain down from the sky");
			tr("fr", "Une tempête de feu déferle sur le champ de bataille");
			tr("pt", "Bolas de fogo destrutivas caem do céu");
			tr("es", "Explosiones de fuego destructivas que llueven del cielo");
			tr("de", "Vernichtende Feuerschläge regnen vom Himmel");
			tr("ru", "Разрушительные потоки огня изливаются с неба");
			tr("cn", "有破坏力的火焰爆震会从天而降");

		// Enemy names run name_minion1 to name_minion18, with desc_minion1 to desc_minion18
		// further down. Numbers are not zero-padded, so the tenth key is name_minion10, and
		// name_minion010 would return string.Empty.
		Key = "name_minion1";
			tr("en", "Scimitar");
			tr("fr", "Scimitar");
			tr("pt", "Cimitarra");
			tr("es", "Cimitarra");
			tr("de", "Scimitar");
			tr("ru", "Сцимитар");
			tr("cn", "弯刀");
	
		Key = "name_minion2";
			tr("en", "Shaman");
			tr("fr", "Chaman");
			tr("pt", "Xamã");
			tr("es", "Chamán");
			tr("de", "Schamane");
			tr("ru", "Шаман");	
			tr("cn", "萨满");

		Key = "name_minion3";
			tr("en", "Rammers");
			tr("fr", "Bélier");
			tr("pt", "Aríete");
			tr("es", "Baquetas");
			tr("de", "Rammer");
			tr("ru", "Тараны");
			tr("cn", "撞锤");
	
		Key = "name_minion4";
			tr("en", "Ballista");
			tr("fr", "Scorpion");
			tr("pt", "Balista");
			tr("es", "Balista");
			tr("de", "Balliste");
			tr("ru", "Баллиста");
			tr("cn", "弩炮");
	
		Key = "name_minion5";
			tr("en", "Kamikaze");
			tr("fr", "Kamikaze");
			tr("pt", "Kamikaze");
			tr("es", "Kamikaze");
			tr("de", "Kamikaze");
			tr("ru", "Камикадзе");
			tr("cn", "敢死队");
	
		Key = "name_minion6";
			tr("en", "Champion");
			tr("fr", "Champion");
			tr("pt", "Campeão");
			tr("es", "Campeón");
			tr("de", "Champion");
			tr("ru", "Защитник");
			tr("cn", "剑客");
	
		Key = "name_minion7";
			tr("en", "Bowler");
			tr("fr", "Bouliste");
			tr("pt", "Lançador");
			tr("es", "Lanzador");
			tr("de", "Bowler");
			tr("ru", "Метатель");
			tr("cn", "投手");
	
		Key = "name_minion8";
			tr("en", "Grunt");
			tr("fr", "Colosse");
			tr("pt", "Colosso");
			tr("es", "Soldado");
			tr("de", "Grunt");
			tr("ru", "Пехотинец");
			tr("cn", "兽人步兵");
	
		Key = "name_minion9";
			tr("en", "Rider");
			tr("fr", "Chevaucheur");
			tr("pt", "Cavaleiro");
			tr("es", "Jinete");
			tr("de", "Reiter");
			tr("ru", "Всадник");
			tr("cn", "骑手");
	
		Key = "name_minion10";
			tr("en", "Mummy");
			tr("fr", "Momie");
			tr("pt", "Múmia");
			tr("es", "Momia");
			tr("de", "Mumie");
			tr("ru", "Мумия");	
			tr("cn", "木乃伊");
		
		Key = "name_minion11";
			tr("en", "Simpleton");
			tr("fr", "Gringalet");
			tr("pt", "Pálito");
			tr("es", "Zoquete");
			tr("de", "Simpleton");
			tr("ru", "Простак");	
			tr("cn", "呆瓜");
	
		Key = "name_minion12";
			tr("en", "Ogre");
			tr("fr", "Ogre");
			tr("pt", "Ogro");
			tr("es", "Ogro");
			tr("de", "Oger");
			tr("ru", "Огр");
			tr("cn", "食人魔");
	
		Key = "name_minion13";
			tr("en", "Catapult");
			tr("fr", "Catapulte");
			tr("pt", "Catapulta");
			tr("es", "Catapulta");
			tr("de", "Katapult");
			tr("ru", "Катапульта");
			tr("cn", "投石机");
	
		Key = "name_minion14";
			tr("en", "Behemoth");
			tr("fr", "Béhémoth");
			tr("pt", "Behemoth");
			tr("es", "Behemoth");
			tr("de", "Behemoth");
			tr("ru", "Чудовище");	
			tr("cn", "巨兽");

		Key = "name_minion15";
			tr("en", "Succubus");
			tr("fr", "Succube");
			tr("pt", "Súcubo");
			tr("es", "Súcubo");
			tr("de", "Succubus");
			tr("ru", "Суккуб");
			tr("cn", "魅魔");
	
		Key = "name_minion16";
			tr("en", "Rock Demon");
			tr("fr", "Démon de roche");
			tr("pt", "Demônio de pedra");
			tr("es", "Demonio rocoso");
			tr("de", "Felsendämon");
			tr("ru", "Демон скалы");
			tr("cn", "石魔");
	
		Key = "name_minion17";
			tr("en", "Night Rider");
			tr("fr", "Chevalier noir");
			tr("pt", "Cavaleiro noturno");
			tr("es", "Jinete nocturno");
			tr("de", "Night Rider");
			tr("ru", "Ночной всадник");
			tr("cn", "暗夜骑手");
	
		Key = "name_minion18";
			tr("en", "Skeleton King");
			tr("fr", "Roi Squelette");
			tr("pt", "Rei esqueleto");
			tr("es", "Rey esqueleto");
			tr("de", "Skeleton König");
			tr("ru", "Король-скелет");
			tr("cn", "骷髅王");

		// Each desc_minionN matches name_minionN by its digit. Keeping the two series in step is a
		// manual rule, because nothing here checks that both keys of a pair exist.
		Key = "desc_minion1";
			tr("en", "The Scimitar is a fierce soldier but has low health points");
			tr("fr", "Le scimitar est un soldat acharné mais avec peu de points de vie");
			tr("pt", "O cimitarra é um guerreiro feroz mas tem poucos pontos de vida");
			tr("es", "La cimitarra es un soldado feroz, pero tiene poco puntos de vida");
			tr("de", "Der Scimitar ist ein erbitterter Soldat, aber hat wenige Gesundheitspunkte");
			tr("ru", "Сцимитар — это свирепый солдат, но имеет низкие очки здоровья");
			tr("cn", "弯刀士兵杀敌凶猛，但健康值较低");
	
		Key = "desc_minion2";
			tr("en", "The Shaman heals fellow minions and cast explosive spells");
			tr("fr", "Le chaman soigne ses alliés et invoque des sorts explosifs");
			tr("pt", "O xamã cura seus aliados e lança feitiços explosivos");
			tr("es", "El chamán cura a sus esbirros y lanza hechizos explosivos");
			tr("de", "Der Schamane heilt die Ergebenen und verschleudert explosive Zauberbanne");
			tr("ru", "Шаман исцеляет соратников и накладывает заклинания взрывов");
			tr("cn", "萨满可以治疗同袍，施放有爆炸力的咒语");
	
		Key = "desc_minion3";
			tr("en", "The Rammers run directly to your castle and never look back");
			tr("fr", "Le bélier fonce vers le château sans jamais s'arrêter");
			tr("pt", "Os aríetes correm direto para o seu castelo sem olhar para traz");
			tr("es", "Los baquetas corren directos hacia tu castilo y nuncan miran atrás");
			tr("de", "Die Rammer laufen direkt auf dein Schloss zu und blicken niemals zurück");
			tr("ru", "Тараны движутся прямо к вашему замку и никогда не оглядываются назад");
			tr("cn", "撞锤会径直跑回您的城堡，绝不回头");
	
		Key = "desc_minion4";
			tr("en", "The Ballista fires heavy bolts toward your castle");
			tr("fr", "Le scorpion décoche de lourdes flèches en direction du château");
			tr("pt", "O balista lançam flechas pesadas no seu castelo");
			tr("es", "El Ballista dispara poderosos rayos \u200B\u200Bhacia tu castillo");
			tr("de", "Die Balliste feuert schwere Bolzen in Richtung deiner Burg");
			tr("ru", "Баллиста стреляет тяжелыми ядрами по вашему замку");
			tr("cn", "弩炮会对您的城堡发射重型螺栓");
	
		Key = "desc_minion5";
			tr("en", "The Kamikaze delivers an explosive package right at your door");
			tr("fr", "Le kamikaze livre une charge explosive directement à votre porte");
			tr("pt", "O kamikaze entregam uma encomenda explosiva direto à sua porta");
			tr("es", "El kamikaze entrega un paquete explosivo a tu puerta");
			tr("de", "Der Kamikaze liefert direkt vor deiner Tür ein explosives Paket ab");
			tr("ru", "Камикадзе доставляют взрывпакеты прямо к вашей двери");
			tr("cn", "敢死队在您正门口放置了一个炸药包");
	
		Key = "desc_minion6";
			tr("en", "The Champion is deadly with his sword");
			tr("fr", "Le champion est habile avec son épée");
			tr("pt", "O campeão é fatal com sua espada");
			tr("es", "El campeón es mortal con su espada");
			tr("de", "Der Champion ist mit seinem Schwert tödlich");
			tr("ru", "Защитник смертоносен со своим мечом");
			tr("cn", "剑客的剑招招致命");
	
		Key = "desc_minion7";
			tr("en", "The Bowler throws large stones at your castle");
			tr("fr", "Le bouliste lance de grosses roches vers le château");
			tr("pt", "O lançador arremessa grandes pedras no seu castelo");
			tr("es", "El lanzador lanza piedras grandes a tu castillo");
			tr("de", "Der Bowler wirft große Steine \u200B\u200Bauf deine Burg");
			tr("ru", "Метатель бросает большие камни в ваш замок");
			tr("cn", "投手会朝您的城堡投掷大石块");
	
		Key = "desc_minion8";
			tr("en", "The Grunt is a strong and capable fighter");
			tr("fr", "Le colosse est fort et féroce");
			tr("pt", "O colosso é um guerreiro forte e competente");
			tr("es", "El soldado es un luchador fuerte y competente");
			tr("de", "Die Grunt ist ein starker und fähiger Kampfer");
			tr("ru", "Пехотинец сильный и способный боец");
			tr("cn", "兽人步兵是身强体壮、能力突出的斗士");
	
		Key = "desc_minion9";
			tr("en", "The Rider is fast and skilled in battle");
			tr("fr", "Le chevaucheur est rapide et apte au combat");
			tr("pt", "O cavaleiro é rápido e hábil na batalha");
			tr("es", "El jinete es rápido y hábil en la batalla");
			tr("de", "Der Reiter ist schnell und geschickt in der Schlacht");
			tr("ru", "Всадник быстр и опытен в бою");
			tr("cn", "骑手速度快，擅长战斗");
	
		Key = "desc_minion10";
			tr("en", "The Mummy summons fellow simpleton soldiers and cast explosive spells");
			tr("fr", "La momie convoque des soldats gringalets et conjure de puissantes détonations");
			tr("pt", "A múmia cria soldados pálitos e lança feitiços explosivos");
			tr("es", "La momia convoca soldados zoquetes y lanza hechizos explosivos");
			tr("de", "Die Mumie ruft ergebene Simpleton-Soldaten herbei und schleudert explosive Zauberbanne");
			tr("ru", "Мумия вызывает солдат-простаков и накладывает взрывные заклинания");
			tr("cn", "木乃伊可以召唤同袍呆瓜，施放有爆炸力的咒语");
	
		Key = "desc_minion11";
			tr("en", "The Simpleton is a weak soldier summoned by the Mummy");
			tr("fr", "Le gringalet est un soldat faible mais embêtant lorsqu'en groupe");
			tr("pt", "O pálito é um soldado fraco criado pela múmia");
			tr("es", "El zoquete es un soldado débil convocado por la momia");
			tr("de", "Der Simpleton ist ein schwacher Soldat, der von der Mumie befehligt wird");
			tr("ru", "Простак — это слабый солдат, вызываемый мумией");
			tr("cn", "呆瓜是木乃伊召唤出的弱兵");
	
		Key = "desc_minion12";
			tr("en", "The Ogre is tough and hard to kill");
			tr("fr", "L'ogre est barraqué et ardu a tuer");
			tr("pt", "O ogro é resistente e difícil de matar");
			tr("es", "El ogro es resistente y difícil de matar");
			tr("de", "Der Oger ist hart und schwer zu töten");
			tr("ru", "Огр жесток, и его трудно убить");
			tr("cn", "食人魔强悍坚韧，很难灭杀");
	
		Key = "desc_minion13";
			tr("en", "The Catapult fires damaging stones at your castle from long range");
			tr("fr", "La catapulte éjecte de lourds boulets à longue distance");
			tr("pt", "A catapulta lança pedras com uma grande distância sobre o castelo");
			tr("es", "La catapulta dispara piedras dañinas a tu castillo desde una larga distancia");
			tr("de", "Das Katapult feuert aus der Distanz zerstörerische Steine \u200B\u200Bauf deine Burg");
			tr("ru", "Катапульта стреляет повреждающими камнями в ваш замок с большого расстояния");	
			tr("cn", "投石机会从远处朝您城堡发射有破坏力的石块");
	
		Key = "desc_minion14";
			tr("en", "The Behemoth is a lethal magic-resistant warrior");
			tr("fr", "Le béhémoth est un guerrier redoutable doté d'une résistance aux attaques magiques");
			tr("pt", "O behemoth é um guerreiro fatal que resiste à magia");
			tr("es", "El behemoth es un guerrero letal con resistencia mágica");
			tr("de", "Der Behemoth ist ein tödlicher magie-resistenter Krieger");
			tr("ru", "Чудовище — это смертельный летающий воин, неподвластный магии");
			tr("cn", "巨兽是招招致命的战士，可以抵抗魔法");

		Key = "desc_minion15";
			tr("en", "The Succubus drains health from your warriors to heal fellow minions");
			tr("fr", "La succube extirpe les points de vie ses ennemis pour les redonner à ses alliés");
			tr("pt", "O súcubio rouba a vida de teus guerreiros para curar os guerreiros inimigos");
			tr("es", "El súcubo drena la vida de tus guerreros para curar a los esbirros aliados");
			tr("de", "Der Succubus zieht Gesundheit von deinen Kriegern ab, um Ergebene Untertanen zu heilen");
			tr("ru", "Суккубы вытягивают здоровье из ваших воинов, чтобы излечить своих товарищей миньонов");
			tr("cn", "魅魔可以吸取您战士的健康值，治疗其同袍战仆");
	
		Key = "desc_minion16";
			tr("en", "The Rock Demon is robust and cast earth-shaking spells");
			tr("fr", "Le démon de roche est robuste et fait trembler la terre");
			tr("pt", "O demônio de pedra é robusto e cria terremotos");
			tr("es", "El Demonio rocoso es robusto y lanza hechizos que hacen que la tierra tiemble");
			tr("de", "Die Felsendämon ist robust und spricht erderschütternde Zauberbanne aus");
			tr("ru", "Демон скалы живуч и накладывает заклинания, которые сотрясают землю");
			tr("cn", "石魔强悍刚健，可以施放翻天覆地的咒语");
	
		Key = "desc_minion17";
			tr("en", "The Night Rider ignores warriors too far from your castle");
			tr("fr", "Le chevalier noir ignore vos guerriers trop loin du château et fonce droit devant");
			tr("pt", "O cavaleiro noturno ignora os guerreiros que estão longe do castelo");
			tr("es", "El jinete nocturno ignora a los guerreros situados demasiado lejos de tu castillo");
			tr("de", "Die Night Rider ignoriert Krieger, die zu weit vom Schloss entfernt sind");
			tr("ru", "Ночной всадник игнорирует воинов, которые находятся слишком далеко от вашего замка");
			tr("cn", "暗夜骑手会忽视距离您城堡过远的战士");
	
		Key = "desc_minion18";
			tr("en", "The Skeleton King unleashes havoc wherever he goes");
			tr("fr", "Le roi squelette provoque le chaos partout où il va");
			tr("pt", "O Rei Esqueleto cria o caos aonde quer que vá");
			tr("es", "El rey esqueleto desata el caos adonde quiera que vaya");
			tr("de", "Der Skeleton König entfesselt Chaos, wohin er auch geht");
			tr("ru", "Король-скелет приносит разрушения повсюду, куда бы он ни шел");	
			tr("cn", "凡骷髅王所到之处，都会发生浩劫");

		// This is the last block in boot. Its en text differs from the key name, and the de text
		// repeats the en text. A new key has to be added inside boot as a Key assignment followed
		// by its tr calls, or fetch will never see it.
		Key = "monsters";
			tr("en", "Beast-o-Pedia");
			tr("fr", "Monstres");
			tr("pt", "Monstros");
			tr("es", "Monstruos");
			tr("de", "Beast-o-Pedia");
			tr("ru", "Монстры");
			tr("cn", "怪兽");
	}
	
	/// <summary>
	/// Appends one entry under the current Key, so the caller must set Key first. It does not check
	/// for duplicates or for a null list. Called before boot assigns TR, Add throws
	/// NullReferenceException. A repeated key and locale pair is stored twice, and only the first
	/// copy is ever returned by fetch.
	/// </summary>
	static void tr(string locale, string translation) 
		{ TR.Add(new LangEntry(Key, locale, translation)); }
	
	// fetch a translated value
	public static string fetch(String key) { 
		// Uses a linear scan on every call, so the cost grows with the size of the table, and keys
		// added late in boot cost the most to find. A miss checks every entry before it returns.
		foreach(LangEntry entry in TR) {
			// Both the key and the locale must match. Game.API.Data.Language is read on each
			// comparison, so a language change takes effect on the next fetch without running boot
			// again. String == compares by value and is case-sensitive. Every stored key here is a
			// non-null literal, so fetch(null) matches nothing and returns string.Empty.
			if (entry.Key == key && entry.Loc == Game.API.Data.Language)
				return entry.Tr;
		}
		// Returned for an unknown or misspelt key, and for a language that has no entry for the
		// key. Callers cannot tell these cases apart, and none of them throws once boot has run.
		return string.Empty;
	}
	
	// fetch a translated value with substitute XXX
	public static string fetchXXX(String key, int xxx) { 
		// Concatenating with string.Empty calls int.ToString to build the number's text. Replace
		// then swaps every XXX in the found text, matching case-sensitively. For example, en
		// battle_day with 30 becomes "Day 30", and -2 becomes "Day -2". If fetch returned
		// string.Empty, the result is string.Empty again, and text with no XXX comes back
		// unchanged.
		return fetch(key).Replace("XXX", string.Empty+xxx);
	}

}
