/*
 * Turns saved level progress into the visible state of a row of 46 customizable props and their
 * labels. earthPropsActivate checks PlayerPrefs keys from currentlevel47 down to currentlevel1 and
 * acts only on the first one whose stored value is 1, so the highest flagged level decides the
 * outcome. For a level N from 2 to 47 it shows the first N-1 props and switches their labels to
 * the claimed state. For N of 43 and above it also saves activateBG6 and shows the sixth
 * background. The currentlevel1 branch instead hides all 46 props and restores their locked
 * labels, and earthPropsBonusActivate runs afterwards in every case.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Reads progress only from PlayerPrefs and writes to scene objects, so calling it again with
	/// unchanged prefs repeats the same writes. The four arrays activateobjects,
	/// customizePropsUnlockLabel, customizePropBenefitLabel and customizePropsClaimedLabel are
	/// parallel: index i in each refers to the same prop. Each array needs at least 46 entries, or
	/// the level-47 and level-1 branches throw IndexOutOfRangeException. The level 2 to 47 branches
	/// do not touch props above the chosen count, so whatever those showed before the call stays as
	/// it was.
	/// </summary>
	public void earthPropsActivate()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a level that was never saved counts
		// as not reached. Only a stored value of exactly 1 selects a branch. Example: if
		// currentlevel47 is 0 but currentlevel45 is 1, control falls through two else branches and
		// lands in the level 45 block.
		if (PlayerPrefs.GetInt("currentlevel47") == 1)
		{
			// Level 47 maps to 46 props. In every branch from level 3 to 47 the loop bound is the
			// level number minus one, so here indices 0 through 45 are shown. This is the same
			// full range the level-1 reset covers.
			for (int i = 0; i < 46; i++)
			{
				// Showing the prop object marks the slot as unlocked in the scene. The three label
				// lines that follow swap the same slot from its locked presentation to its claimed
				// presentation.
				this.activateobjects[i].SetActive(true);
				this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
				// The benefit label is hidden together with the unlock label, so no locked-state
				// text remains on a claimed slot.
				this.customizePropBenefitLabel[i].gameObject.SetActive(false);
				// The claimed label is the only one of the three left visible, the exact mirror of
				// what the currentlevel1 branch sets.
				this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
				// Sits inside the loop, so the key is rewritten on every pass with the same value
				// 1 and the end result equals a single write. Because it goes into PlayerPrefs,
				// the flag outlives this call. It stays 1 even if a later call lands on a lower
				// level, since no branch here writes it back.
				PlayerPrefs.SetInt("activateBG6", 1);
				// BGS[5] is the sixth element, so BGS needs at least six entries. Like the key
				// above, it is only ever switched on here; no branch of this method switches it
				// off.
				this.BGS[5].SetActive(true);
			}
		}
		else
		{
			// Reached only when currentlevel47 is not 1. Each nested else below repeats this
			// pattern one level lower, so the keys are tested strictly from 47 downward and at
			// most one branch body runs per call.
			if (PlayerPrefs.GetInt("currentlevel46") == 1)
			{
				// Level 46 shows 45 props, indices 0 to 44. Index 45 keeps whatever active state
				// it already had.
				for (int i = 0; i < 45; i++)
				{
					this.activateobjects[i].SetActive(true);
					this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
					this.customizePropBenefitLabel[i].gameObject.SetActive(false);
					this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
					// Levels 43 through 47 are the only branches that persist activateBG6 and
					// enable BGS[5]; every lower level leaves both untouched.
					PlayerPrefs.SetInt("activateBG6", 1);
					this.BGS[5].SetActive(true);
				}
			}
			else
			{
				// Level 45 shows 44 props, indices 0 to 43, plus the background steps that levels
				// 43 to 47 share.
				if (PlayerPrefs.GetInt("currentlevel45") == 1)
				{
					for (int i = 0; i < 44; i++)
					{
						this.activateobjects[i].SetActive(true);
						this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
						this.customizePropBenefitLabel[i].gameObject.SetActive(false);
						this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
						PlayerPrefs.SetInt("activateBG6", 1);
						this.BGS[5].SetActive(true);
					}
				}
				else
				{
					// Level 44 gives a bound of 43. The loop body is the same as in the higher
					// levels; only the count shrinks by one per level.
					if (PlayerPrefs.GetInt("currentlevel44") == 1)
					{
						for (int i = 0; i < 43; i++)
						{
							this.activateobjects[i].SetActive(true);
							this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
							this.customizePropBenefitLabel[i].gameObject.SetActive(false);
							this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
							PlayerPrefs.SetInt("activateBG6", 1);
							// Same persistent write as in the higher levels, so any code that
							// later reads activateBG6 sees 1 after this call.
							this.BGS[5].SetActive(true);
						}
					}
					else
					{
						// Level 43 is the lowest level that still writes activateBG6 and turns on
						// BGS[5]. Its loop shows 42 props, indices 0 to 41.
						if (PlayerPrefs.GetInt("currentlevel43") == 1)
						{
							for (int i = 0; i < 42; i++)
							{
								this.activateobjects[i].SetActive(true);
								this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
								this.customizePropBenefitLabel[i].gameObject.SetActive(false);
								this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
								PlayerPrefs.SetInt("activateBG6", 1);
								this.BGS[5].SetActive(true);
							}
						}
						else
						{
							// From level 42 down the background steps are absent. A save at level
							// 42 shows 41 props but leaves activateBG6 at whatever value
							// PlayerPrefs already held, or absent if it was never written.
							if (PlayerPrefs.GetInt("currentlevel42") == 1)
							{
								// Bound 41: indices 0 to 40 are switched to the claimed state.
								for (int i = 0; i < 41; i++)
								{
									this.activateobjects[i].SetActive(true);
									this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
									this.customizePropBenefitLabel[i].gameObject.SetActive(false);
									this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
								}
							}
							else
							{
								// Level 41 maps to 40 props. Reaching this point means every key
								// from currentlevel47 to currentlevel42 held something other than
								// 1.
								if (PlayerPrefs.GetInt("currentlevel41") == 1)
								{
									for (int i = 0; i < 40; i++)
									{
										this.activateobjects[i].SetActive(true);
										this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
										this.customizePropBenefitLabel[i].gameObject.SetActive(false);
										this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
									}
								}
								else
								{
									// Level 40 shows 39 props, indices 0 to 38.
									if (PlayerPrefs.GetInt("currentlevel40") == 1)
									{
										for (int i = 0; i < 39; i++)
										{
											this.activateobjects[i].SetActive(true);
											this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
											this.customizePropBenefitLabel[i].gameObject.SetActive(false);
											this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
										}
									}
									else
									{
										if (PlayerPrefs.GetInt("currentlevel39") == 1)
										{
											for (int i = 0; i < 38; i++)
											{
												this.activateobjects[i].SetActive(true);
												this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
												this.customizePropBenefitLabel[i].gameObject.SetActive(false);
												this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
											}
										}
										else
										{
											if (PlayerPrefs.GetInt("currentlevel38") == 1)
											{
												for (int i = 0; i < 37; i++)
												{
													this.activateobjects[i].SetActive(true);
													this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
													this.customizePropBenefitLabel[i].gameObject.SetActive(false);
													this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
												}
											}
											else
											{
												// Level 37 shows 36 props, indices 0 to 35. The ten
												// highest slots, 36 to 45, keep their prior state.
												if (PlayerPrefs.GetInt("currentlevel37") == 1)
												{
													for (int i = 0; i < 36; i++)
													{
														this.activateobjects[i].SetActive(true);
														this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
														this.customizePropBenefitLabel[i].gameObject.SetActive(false);
														this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
													}
												}
												else
												{
													// Level 36 shows 35 props. Only the count changes
													// between these blocks, so adding props means
													// keeping each bound equal to its level minus one
													// and keeping all four arrays aligned by index.
													if (PlayerPrefs.GetInt("currentlevel36") == 1)
													{
														for (int i = 0; i < 35; i++)
														{
															this.activateobjects[i].SetActive(true);
															this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
															this.customizePropBenefitLabel[i].gameObject.SetActive(false);
															this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
														}
													}
													else
													{
														if (PlayerPrefs.GetInt("currentlevel35") == 1)
														{
															for (int i = 0; i < 34; i++)
															{
																this.activateobjects[i].SetActive(true);
																this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
															}
														}
														else
														{
															// Level 34 shows 33 props. Example trace: with
															// currentlevel34 = 1 and every higher key at 0,
															// thirteen else branches are passed before this loop
															// runs.
															if (PlayerPrefs.GetInt("currentlevel34") == 1)
															{
																for (int i = 0; i < 33; i++)
																{
																	this.activateobjects[i].SetActive(true);
																	this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																	this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																	this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																}
															}
															else
															{
																if (PlayerPrefs.GetInt("currentlevel33") == 1)
																{
																	for (int i = 0; i < 32; i++)
																	{
																		this.activateobjects[i].SetActive(true);
																		this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																		this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																		this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																	}
																}
																else
																{
																	// Level 32 has a bound of 31, so indices 31 to 45
																	// are left as they were. This matters when an
																	// earlier call at a higher level had already shown
																	// them.
																	if (PlayerPrefs.GetInt("currentlevel32") == 1)
																	{
																		for (int i = 0; i < 31; i++)
																		{
																			this.activateobjects[i].SetActive(true);
																			this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																			this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																			this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																		}
																	}
																	else
																	{
																		if (PlayerPrefs.GetInt("currentlevel31") == 1)
																		{
																			for (int i = 0; i < 30; i++)
																			{
																				this.activateobjects[i].SetActive(true);
																				this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																				this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																				this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																			}
																		}
																		else
																		{
																			// Level 30 shows 29 props, indices 0 to 28.
																			if (PlayerPrefs.GetInt("currentlevel30") == 1)
																			{
																				for (int i = 0; i < 29; i++)
																				{
																					this.activateobjects[i].SetActive(true);
																					this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																					this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																					this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																				}
																			}
																			else
																			{
																				if (PlayerPrefs.GetInt("currentlevel29") == 1)
																				{
																					for (int i = 0; i < 28; i++)
																					{
																						this.activateobjects[i].SetActive(true);
																						this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																						this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																						this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																					}
																				}
																				else
																				{
																					// Level 28 shows 27 props, indices 0 to 26.
																					if (PlayerPrefs.GetInt("currentlevel28") == 1)
																					{
																						for (int i = 0; i < 27; i++)
																						{
																							this.activateobjects[i].SetActive(true);
																							this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																							this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																							this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																						}
																					}
																					else
																					{
																						if (PlayerPrefs.GetInt("currentlevel27") == 1)
																						{
																							for (int i = 0; i < 26; i++)
																							{
																								this.activateobjects[i].SetActive(true);
																								this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																								this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																								this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																							}
																						}
																						else
																						{
																							// Level 26 has a bound of 25, so slots 25 to 45 are
																							// left untouched.
																							if (PlayerPrefs.GetInt("currentlevel26") == 1)
																							{
																								for (int i = 0; i < 25; i++)
																								{
																									this.activateobjects[i].SetActive(true);
																									this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																									this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																									this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																								}
																							}
																							else
																							{
																								if (PlayerPrefs.GetInt("currentlevel25") == 1)
																								{
																									for (int i = 0; i < 24; i++)
																									{
																										this.activateobjects[i].SetActive(true);
																										this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																										this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																										this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																									}
																								}
																								else
																								{
																									// Level 24 has a bound of 23. A key holding any
																									// value other than 1, such as 2, is treated the same
																									// as a missing key, and control keeps moving down.
																									if (PlayerPrefs.GetInt("currentlevel24") == 1)
																									{
																										for (int i = 0; i < 23; i++)
																										{
																											this.activateobjects[i].SetActive(true);
																											this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																											this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																											this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																										}
																									}
																									else
																									{
																										if (PlayerPrefs.GetInt("currentlevel23") == 1)
																										{
																											for (int i = 0; i < 22; i++)
																											{
																												this.activateobjects[i].SetActive(true);
																												this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																												this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																												this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																											}
																										}
																										else
																										{
																											// Level 22 shows 21 props, indices 0 to 20.
																											if (PlayerPrefs.GetInt("currentlevel22") == 1)
																											{
																												for (int i = 0; i < 21; i++)
																												{
																													this.activateobjects[i].SetActive(true);
																													this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																													this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																													this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																												}
																											}
																											else
																											{
																												if (PlayerPrefs.GetInt("currentlevel21") == 1)
																												{
																													for (int i = 0; i < 20; i++)
																													{
																														this.activateobjects[i].SetActive(true);
																														this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																														this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																														this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																													}
																												}
																												else
																												{
																													// Level 20 shows 19 props; the slot count for any
																													// level from 3 to 47 in this chain is the level
																													// number minus one.
																													if (PlayerPrefs.GetInt("currentlevel20") == 1)
																													{
																														for (int i = 0; i < 19; i++)
																														{
																															this.activateobjects[i].SetActive(true);
																															this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																															this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																															this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																														}
																													}
																													else
																													{
																														if (PlayerPrefs.GetInt("currentlevel19") == 1)
																														{
																															for (int i = 0; i < 18; i++)
																															{
																																this.activateobjects[i].SetActive(true);
																																this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																															}
																														}
																														else
																														{
																															// Level 18 shows 17 props, indices 0 to 16.
																															if (PlayerPrefs.GetInt("currentlevel18") == 1)
																															{
																																for (int i = 0; i < 17; i++)
																																{
																																	this.activateobjects[i].SetActive(true);
																																	this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																	this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																	this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																}
																															}
																															else
																															{
																																if (PlayerPrefs.GetInt("currentlevel17") == 1)
																																{
																																	for (int i = 0; i < 16; i++)
																																	{
																																		this.activateobjects[i].SetActive(true);
																																		this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																		this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																		this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																	}
																																}
																																else
																																{
																																	// Level 16 shows 15 props, indices 0 to 14.
																																	if (PlayerPrefs.GetInt("currentlevel16") == 1)
																																	{
																																		for (int i = 0; i < 15; i++)
																																		{
																																			this.activateobjects[i].SetActive(true);
																																			this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																			this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																			this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																		}
																																	}
																																	else
																																	{
																																		if (PlayerPrefs.GetInt("currentlevel15") == 1)
																																		{
																																			for (int i = 0; i < 14; i++)
																																			{
																																				this.activateobjects[i].SetActive(true);
																																				this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																				this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																				this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																			}
																																		}
																																		else
																																		{
																																			// Level 14 shows 13 props, indices 0 to 12.
																																			if (PlayerPrefs.GetInt("currentlevel14") == 1)
																																			{
																																				for (int i = 0; i < 13; i++)
																																				{
																																					this.activateobjects[i].SetActive(true);
																																					this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																					this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																					this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																				}
																																			}
																																			else
																																			{
																																				if (PlayerPrefs.GetInt("currentlevel13") == 1)
																																				{
																																					for (int i = 0; i < 12; i++)
																																					{
																																						this.activateobjects[i].SetActive(true);
																																						this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																						this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																						this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																					}
																																				}
																																				else
																																				{
																																					// Level 12 shows 11 props, indices 0 to 10.
																																					if (PlayerPrefs.GetInt("currentlevel12") == 1)
																																					{
																																						for (int i = 0; i < 11; i++)
																																						{
																																							this.activateobjects[i].SetActive(true);
																																							this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																							this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																							this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																						}
																																					}
																																					else
																																					{
																																						if (PlayerPrefs.GetInt("currentlevel11") == 1)
																																						{
																																							for (int i = 0; i < 10; i++)
																																							{
																																								this.activateobjects[i].SetActive(true);
																																								this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																								this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																								this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																							}
																																						}
																																						else
																																						{
																																							// Level 10 shows 9 props, indices 0 to 8. Lower
																																							// branches like this one touch only the start of the
																																							// arrays, so only the top branches and the level-1
																																							// reset depend on the full length of 46.
																																							if (PlayerPrefs.GetInt("currentlevel10") == 1)
																																							{
																																								for (int i = 0; i < 9; i++)
																																								{
																																									this.activateobjects[i].SetActive(true);
																																									this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																									this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																									this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																								}
																																							}
																																							else
																																							{
																																								if (PlayerPrefs.GetInt("currentlevel9") == 1)
																																								{
																																									for (int i = 0; i < 8; i++)
																																									{
																																										this.activateobjects[i].SetActive(true);
																																										this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																										this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																										this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																									}
																																								}
																																								else
																																								{
																																									// Level 8 shows 7 props, indices 0 to 6.
																																									if (PlayerPrefs.GetInt("currentlevel8") == 1)
																																									{
																																										for (int i = 0; i < 7; i++)
																																										{
																																											this.activateobjects[i].SetActive(true);
																																											this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																											this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																											this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																										}
																																									}
																																									else
																																									{
																																										// Level 7 shows 6 props, indices 0 to 5.
																																										if (PlayerPrefs.GetInt("currentlevel7") == 1)
																																										{
																																											for (int i = 0; i < 6; i++)
																																											{
																																												this.activateobjects[i].SetActive(true);
																																												this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																												this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																												this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																											}
																																										}
																																										else
																																										{
																																											if (PlayerPrefs.GetInt("currentlevel6") == 1)
																																											{
																																												for (int i = 0; i < 5; i++)
																																												{
																																													this.activateobjects[i].SetActive(true);
																																													this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																													this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																													this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																												}
																																											}
																																											else
																																											{
																																												// Level 5 has a bound of 4, covering indices 0 to 3.
																																												if (PlayerPrefs.GetInt("currentlevel5") == 1)
																																												{
																																													for (int i = 0; i < 4; i++)
																																													{
																																														this.activateobjects[i].SetActive(true);
																																														this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																														this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																														this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																													}
																																												}
																																												else
																																												{
																																													// Level 4 shows three props, indices 0 to 2.
																																													if (PlayerPrefs.GetInt("currentlevel4") == 1)
																																													{
																																														for (int i = 0; i < 3; i++)
																																														{
																																															this.activateobjects[i].SetActive(true);
																																															this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																															this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																															this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																														}
																																													}
																																													else
																																													{
																																														// Level 3 is the smallest loop: two passes covering
																																														// indices 0 and 1.
																																														if (PlayerPrefs.GetInt("currentlevel3") == 1)
																																														{
																																															for (int i = 0; i < 2; i++)
																																															{
																																																this.activateobjects[i].SetActive(true);
																																																this.customizePropsUnlockLabel[i].gameObject.SetActive(false);
																																																this.customizePropBenefitLabel[i].gameObject.SetActive(false);
																																																this.customizePropsClaimedLabel[i].gameObject.SetActive(true);
																																															}
																																														}
																																														else
																																														{
																																															// Level 2 writes slot 0 directly instead of looping.
																																															// The result matches the level-minus-one rule with a
																																															// count of one.
																																															if (PlayerPrefs.GetInt("currentlevel2") == 1)
																																															{
																																																this.activateobjects[0].SetActive(true);
																																																this.customizePropsUnlockLabel[0].gameObject.SetActive(false);
																																																this.customizePropBenefitLabel[0].gameObject.SetActive(false);
																																																this.customizePropsClaimedLabel[0].gameObject.SetActive(true);
																																															}
																																															else
																																															{
																																																// Level 1 is checked last and only when no higher
																																																// key is 1. Unlike every other branch it hides props
																																																// instead of showing them, which resets the whole
																																																// row to its locked look. If this key is not 1
																																																// either, no branch runs and the scene objects are
																																																// left unchanged.
																																																if (PlayerPrefs.GetInt("currentlevel1") == 1)
																																																{
																																																	// Covers all 46 slots, the same range as the level
																																																	// 47 branch, so all four arrays again need at least
																																																	// 46 entries.
																																																	for (int i = 0; i < 46; i++)
																																																	{
																																																		// Each assignment is the opposite of the claimed
																																																		// state: prop hidden, unlock and benefit labels
																																																		// shown, claimed label hidden. activateBG6 and
																																																		// BGS[5] are not reset here.
																																																		this.activateobjects[i].SetActive(false);
																																																		this.customizePropsUnlockLabel[i].gameObject.SetActive(true);
																																																		this.customizePropBenefitLabel[i].gameObject.SetActive(true);
																																																		// After this loop all 46 claimed labels are hidden,
																																																		// so the row reads as fully locked until a higher
																																																		// level key is saved as 1 and the method runs again.
																																																		this.customizePropsClaimedLabel[i].gameObject.SetActive(false);
																																																	}
																																																}
																																															}
																																														}
																																													}
																																												}
																																											}
																																										}
																																									}
																																								}
																																							}
																																						}
																																					}
																																				}
																																			}
																																		}
																																	}
																																}
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// Runs after the chain no matter which branch was taken, including when no currentlevel
		// key is 1 and nothing was changed. The bonus step therefore sees the props as the branch
		// above left them.
		earthPropsBonusActivate();
	}
}
