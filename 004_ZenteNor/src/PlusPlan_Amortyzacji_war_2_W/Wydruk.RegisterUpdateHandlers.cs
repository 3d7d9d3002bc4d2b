/*
 * Subscribes the Wydruk form to change notifications from its data sources, so that a change in
 * any of them leads to a reaction on the form. RegisterUpdateHandlers attaches BindControls to
 * most update events exposed by tableAMNKaSTra, by the many v_* value holders (dates, month, year,
 * KRST groupings, SyStan, SyZak and the Brutto, AMB, AMP and AMN series) and by the two
 * tableROB_OpcjeLink356 columns. Four tableAMNKaSTra events (KRST, NrInw, SyZak and SyStan) go to
 * their own Update_…TableAMNKaSTra handlers instead of BindControls. Every subscription uses +=,
 * so the method should run once per form instance, after all source fields have been assigned and
 * before any source raises an event the form must see; a second call would add every handler
 * again, and each raise would then invoke it twice.
 */
using System.Windows.Forms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W
{
    /// <summary>
    /// A form.
    /// </summary>
    public partial class Wydruk : Form
    {
        /// <summary>
        /// Registers the update handlers.
        /// </summary>
        private void RegisterUpdateHandlers() {
			// 1. tableAMNKaSTra
			tableAMNKaSTra.eventUpdate_Rok += BindControls;
			// Month shares BindControls with the year event above, so a change to either runs the
			// same handler. If several of these table fields change one after another,
			// BindControls runs once per raised event rather than once per batch. If
			// tableAMNKaSTra were null, the first member access above would throw a
			// NullReferenceException, and none of the later subscriptions in this method would be
			// made.
			tableAMNKaSTra.eventUpdate_Miesiac += BindControls;
			// The table's KRST event gets a dedicated handler, unlike the eventUpdate_KRST events
			// of v_KRST_999 and v_KRST_99 further down, which go to BindControls. Switching this
			// line to BindControls would therefore change what a KRST change on the table
			// triggers. Update_KRSTTableAMNKaSTra must have a signature compatible with this
			// event's delegate type, or the line will not compile.
			tableAMNKaSTra.eventUpdate_KRST += Update_KRSTTableAMNKaSTra;
			// NrInw on the table has its own handler, while the NrInw column of
			// tableROB_OpcjeLink356 (its eventUpdate_S_Indeks) is wired to BindControls further
			// down. The two sources are therefore handled differently even though they share a
			// name, and a change to one does not follow the path of the other.
			tableAMNKaSTra.eventUpdate_NrInw += Update_NrInwTableAMNKaSTra;
			// SyZak on the table goes to a dedicated handler. The SY_zakladu_Z events of v_SyZak
			// and vSyZakOld further down go to BindControls instead.
			tableAMNKaSTra.eventUpdate_SyZak += Update_SyZakTableAMNKaSTra;
			// SyStan on the table goes to a dedicated handler, while v_SyStan's
			// eventUpdate_Konto_anal_ further down goes to BindControls. These four lines are the
			// only subscriptions in the method that do not use BindControls.
			tableAMNKaSTra.eventUpdate_SyStan += Update_SyStanTableAMNKaSTra;
			// From here to the end of the table's block, each field event is wired to
			// BindControls. A further table field can be added with one more += line, provided its
			// event's delegate type accepts BindControls; changing the signature of BindControls
			// would break every one of these lines at once.
			tableAMNKaSTra.eventUpdate_SyRoMaj += BindControls;
			// Each += stores a reference to this form in the source's event. While subscribed, a
			// source that outlives the form keeps the form reachable unless the handler is removed
			// again with -=.
			tableAMNKaSTra.eventUpdate_SyGoWy += BindControls;
			// With a plain multicast delegate invocation, an exception thrown by BindControls goes
			// back to whoever raised the event, and any handlers added to the same event after
			// this one do not run for that raise.
			tableAMNKaSTra.eventUpdate_Nazwa += BindControls;
			// StopaBil and StopaPod are wired identically. A change to either causes the same
			// BindControls call; the handler is not told which of the two changed unless the event
			// arguments carry that information.
			tableAMNKaSTra.eventUpdate_StopaBil += BindControls;
			tableAMNKaSTra.eventUpdate_StopaPod += BindControls;
			// WspPodwBil and WspPodwPod follow the same pattern as the Stopa pair above, both
			// going to BindControls.
			tableAMNKaSTra.eventUpdate_WspPodwBil += BindControls;
			tableAMNKaSTra.eventUpdate_WspPodwPod += BindControls;
			// MetodaBil and MetodaPod on the table go to BindControls. The separate value holders
			// v_MetBil and v_MetPod further down, through eventUpdate_S_Metoda_amortyzacji, reach
			// the same handler as well.
			tableAMNKaSTra.eventUpdate_MetodaBil += BindControls;
			tableAMNKaSTra.eventUpdate_MetodaPod += BindControls;
			// RachBilPod is wired to BindControls like the other table fields.
			tableAMNKaSTra.eventUpdate_RachBilPod += BindControls;
			// Sezon is wired to BindControls like the other table fields.
			tableAMNKaSTra.eventUpdate_Sezon += BindControls;
			tableAMNKaSTra.eventUpdate_WskRozchCa += BindControls;
			// WskRozchCa and WskWNP on the table both go to BindControls.
			tableAMNKaSTra.eventUpdate_WskWNP += BindControls;
			// UlgaInwNarast is wired to BindControls like the other table fields.
			tableAMNKaSTra.eventUpdate_UlgaInwNarast += BindControls;
			// DzEkspl is wired to BindControls like the other table fields.
			tableAMNKaSTra.eventUpdate_DzEkspl += BindControls;
			// This line closes the first block of table subscriptions. The table's
			// eventUpdate_WPBrutto is subscribed further down, after the v_* KRST, SyStan and
			// SyZak holders rather than here. Anyone checking which table events are wired must
			// include that later line, and moving it here would only change the order of the +=
			// calls, not which handler it uses.
			tableAMNKaSTra.eventUpdate_WspSkupNskup += BindControls;

			// 2. v_DATA
			v_DATA.eventUpdate_Data += BindControls;

			// 3. v_MIESIAC
			v_MIESIAC.eventUpdate_Miesiac += BindControls;

			// 4. v_ROK
			v_ROK.eventUpdate_Rok += BindControls;

			// 5. v_DATA_DO
			v_DATA_DO.eventUpdate_Data += BindControls;

			// 6. v_KRST_999
			v_KRST_999.eventUpdate_KRST += BindControls;

			// 7. v_KRST_99
			v_KRST_99.eventUpdate_KRST += BindControls;

			// 8. handlerUpdate_v_KRST_9
			handlerUpdate_v_KRST_9 += BindControls;

			// 9. v_SyStan
			v_SyStan.eventUpdate_Konto_anal_ += BindControls;

			// 10. v_SyZak
			v_SyZak.eventUpdate_SY_zakladu_Z += BindControls;

			// 11. tableAMNKaSTra (WPBrutto)
			tableAMNKaSTra.eventUpdate_WPBrutto += BindControls;

			// 12. v_Brutto_999
			v_Brutto_999.eventUpdate_wartosc += BindControls;

			// 13. v_Brutto_99
			v_Brutto_99.eventUpdate_wartosc += BindControls;

			// 14. v_Brutto_9
			v_Brutto_9.eventUpdate_wartosc += BindControls;

			// 15. v_Brutto_SyStan
			v_Brutto_SyStan.eventUpdate_wartosc += BindControls;

			// 16. v_Brutto_SyZak
			v_Brutto_SyZak.eventUpdate_wartosc += BindControls;

			// 17. v_Brutto_Ogolem
			v_Brutto_Ogolem.eventUpdate_wartosc += BindControls;

			// 18. v_AMB_01
			v_AMB_01.eventUpdate_wartosc += BindControls;

			// 19. v_AMB_01_999
			v_AMB_01_999.eventUpdate_wartosc += BindControls;

			// 20. v_AMB_01_99
			v_AMB_01_99.eventUpdate_wartosc += BindControls;

			// 21. v_AMB_01_9
			v_AMB_01_9.eventUpdate_wartosc += BindControls;

			// 22. v_AMB_01_SyStan
			v_AMB_01_SyStan.eventUpdate_wartosc += BindControls;

			// 23. v_AMB_01_SyZak
			v_AMB_01_SyZak.eventUpdate_wartosc += BindControls;

			// 24. v_AMB_01_Ogolem
			v_AMB_01_Ogolem.eventUpdate_wartosc += BindControls;

			// 25. v_AMB_02
			v_AMB_02.eventUpdate_wartosc += BindControls;

			// 26. v_AMB_02_999
			v_AMB_02_999.eventUpdate_wartosc += BindControls;

			// 27. v_AMB_02_99
			v_AMB_02_99.eventUpdate_wartosc += BindControls;

			// 28. v_AMB_02_9
			v_AMB_02_9.eventUpdate_wartosc += BindControls;

			// 29. v_AMB_02_SyStan
			v_AMB_02_SyStan.eventUpdate_wartosc += BindControls;

			// 30. v_AMB_02_SyZak
			v_AMB_02_SyZak.eventUpdate_wartosc += BindControls;

			// 31. v_AMB_02_Ogolem
			v_AMB_02_Ogolem.eventUpdate_wartosc += BindControls;

			// 32. v_AMB_03
			v_AMB_03.eventUpdate_wartosc += BindControls;

			// 33. v_AMB_03_999
			v_AMB_03_999.eventUpdate_wartosc += BindControls;

			// 34. v_AMB_03_99
			v_AMB_03_99.eventUpdate_wartosc += BindControls;

			// 35. v_AMB_03_9
			v_AMB_03_9.eventUpdate_wartosc += BindControls;

			// 36. v_AMB_03_SyStan
			v_AMB_03_SyStan.eventUpdate_wartosc += BindControls;

			// 37. v_AMB_03_SyZak
			v_AMB_03_SyZak.eventUpdate_wartosc += BindControls;

			// 38. v_AMB_03_Ogolem
			v_AMB_03_Ogolem.eventUpdate_wartosc += BindControls;

			// 39. v_AMB_04
			v_AMB_04.eventUpdate_wartosc += BindControls;

			// 40. v_AMB_04_999
			v_AMB_04_999.eventUpdate_wartosc += BindControls;

			// 41. v_AMB_04_99
			v_AMB_04_99.eventUpdate_wartosc += BindControls;

			// 42. v_AMB_04_9
			v_AMB_04_9.eventUpdate_wartosc += BindControls;

			// 43. v_AMB_04_SyStan
			v_AMB_04_SyStan.eventUpdate_wartosc += BindControls;

			// 44. v_AMB_04_SyZak
			v_AMB_04_SyZak.eventUpdate_wartosc += BindControls;

			// 45. v_AMB_04_Ogolem
			v_AMB_04_Ogolem.eventUpdate_wartosc += BindControls;

			// 46. v_AMB_05
			v_AMB_05.eventUpdate_wartosc += BindControls;

			// 47. v_AMB_05_999
			v_AMB_05_999.eventUpdate_wartosc += BindControls;

			// 48. v_AMB_05_99
			v_AMB_05_99.eventUpdate_wartosc += BindControls;

			// 49. v_AMB_05_9
			v_AMB_05_9.eventUpdate_wartosc += BindControls;

			// 50. v_AMB_05_SyStan
			v_AMB_05_SyStan.eventUpdate_wartosc += BindControls;

			// 51. v_AMB_05_SyZak
			v_AMB_05_SyZak.eventUpdate_wartosc += BindControls;

			// 52. v_AMB_05_Ogolem
			v_AMB_05_Ogolem.eventUpdate_wartosc += BindControls;

			// 53. v_AMB_06
			v_AMB_06.eventUpdate_wartosc += BindControls;

			// 54. v_AMB_06_999
			v_AMB_06_999.eventUpdate_wartosc += BindControls;

			// 55. v_AMB_06_99
			v_AMB_06_99.eventUpdate_wartosc += BindControls;

			// 56. v_AMB_06_9
			v_AMB_06_9.eventUpdate_wartosc += BindControls;

			// 57. v_AMB_06_SyStan
			v_AMB_06_SyStan.eventUpdate_wartosc += BindControls;

			// 58. v_AMB_06_SyZak
			v_AMB_06_SyZak.eventUpdate_wartosc += BindControls;

			// 59. v_AMB_06_Ogolem
			v_AMB_06_Ogolem.eventUpdate_wartosc += BindControls;

			// 60. v_AMB_07
			v_AMB_07.eventUpdate_wartosc += BindControls;

			// 61. v_AMB_07_999
			v_AMB_07_999.eventUpdate_wartosc += BindControls;

			// 62. v_AMB_07_99
			v_AMB_07_99.eventUpdate_wartosc += BindControls;

			// 63. v_AMB_07_9
			v_AMB_07_9.eventUpdate_wartosc += BindControls;

			// 64. v_AMB_07_SyStan
			v_AMB_07_SyStan.eventUpdate_wartosc += BindControls;

			// 65. v_AMB_07_SyZak
			v_AMB_07_SyZak.eventUpdate_wartosc += BindControls;

			// 66. v_AMB_07_Ogolem
			v_AMB_07_Ogolem.eventUpdate_wartosc += BindControls;

			// 67. v_AMB_08
			v_AMB_08.eventUpdate_wartosc += BindControls;

			// 68. v_AMB_08_999
			v_AMB_08_999.eventUpdate_wartosc += BindControls;

			// 69. v_AMB_08_99
			v_AMB_08_99.eventUpdate_wartosc += BindControls;

			// 70. v_AMB_08_9
			v_AMB_08_9.eventUpdate_wartosc += BindControls;

			// 71. v_AMB_08_SyStan
			v_AMB_08_SyStan.eventUpdate_wartosc += BindControls;

			// 72. v_AMB_08_SyZak
			v_AMB_08_SyZak.eventUpdate_wartosc += BindControls;

			// 73. v_AMB_08_Ogolem
			v_AMB_08_Ogolem.eventUpdate_wartosc += BindControls;

			// 74. v_AMB_09
			v_AMB_09.eventUpdate_wartosc += BindControls;

			// 75. v_AMB_09_999
			v_AMB_09_999.eventUpdate_wartosc += BindControls;

			// 76. v_AMB_09_99
			v_AMB_09_99.eventUpdate_wartosc += BindControls;

			// 77. v_AMB_09_9
			v_AMB_09_9.eventUpdate_wartosc += BindControls;

			// 78. v_AMB_09_SyStan
			v_AMB_09_SyStan.eventUpdate_wartosc += BindControls;

			// 79. v_AMB_09_SyZak
			v_AMB_09_SyZak.eventUpdate_wartosc += BindControls;

			// 80. v_AMB_09_Ogolem
			v_AMB_09_Ogolem.eventUpdate_wartosc += BindControls;

			// 81. v_AMB_10
			v_AMB_10.eventUpdate_wartosc += BindControls;

			// 82. v_AMB_10_999
			v_AMB_10_999.eventUpdate_wartosc += BindControls;

			// 83. v_AMB_10_99
			v_AMB_10_99.eventUpdate_wartosc += BindControls;

			// 84. v_AMB_10_9
			v_AMB_10_9.eventUpdate_wartosc += BindControls;

			// 85. v_AMB_10_SyStan
			v_AMB_10_SyStan.eventUpdate_wartosc += BindControls;

			// 86. v_AMB_10_SyZak
			v_AMB_10_SyZak.eventUpdate_wartosc += BindControls;

			// 87. v_AMB_10_Ogolem
			v_AMB_10_Ogolem.eventUpdate_wartosc += BindControls;

			// 88. v_AMB_11
			v_AMB_11.eventUpdate_wartosc += BindControls;

			// 89. v_AMB_11_999
			v_AMB_11_999.eventUpdate_wartosc += BindControls;

			// 90. v_AMB_11_99
			v_AMB_11_99.eventUpdate_wartosc += BindControls;

			// 91. v_AMB_11_9
			v_AMB_11_9.eventUpdate_wartosc += BindControls;

			// 92. v_AMB_11_SyStan
			v_AMB_11_SyStan.eventUpdate_wartosc += BindControls;

			// 93. v_AMB_11_SyZak
			v_AMB_11_SyZak.eventUpdate_wartosc += BindControls;

			// 94. v_AMB_11_Ogolem
			v_AMB_11_Ogolem.eventUpdate_wartosc += BindControls;

			// 95. v_AMB_12
			v_AMB_12.eventUpdate_wartosc += BindControls;

			// 96. v_AMB_12_999
			v_AMB_12_999.eventUpdate_wartosc += BindControls;

			// 97. v_AMB_12_99
			v_AMB_12_99.eventUpdate_wartosc += BindControls;

			// 98. v_AMB_12_9
			v_AMB_12_9.eventUpdate_wartosc += BindControls;

			// 99. v_AMB_12_SyStan
			v_AMB_12_SyStan.eventUpdate_wartosc += BindControls;

			// 100. v_AMB_12_SyZak
			v_AMB_12_SyZak.eventUpdate_wartosc += BindControls;

			// 101. v_AMB_12_Ogolem
			v_AMB_12_Ogolem.eventUpdate_wartosc += BindControls;

			// 102. v_AMB_RR
			v_AMB_RR.eventUpdate_wartosc += BindControls;

			// 103. v_AMB_RR_999
			v_AMB_RR_999.eventUpdate_wartosc += BindControls;

			// 104. v_AMB_RR_99
			v_AMB_RR_99.eventUpdate_wartosc += BindControls;

			// 105. v_AMB_RR_9
			v_AMB_RR_9.eventUpdate_wartosc += BindControls;

			// 106. v_AMB_RR_SyStan
			v_AMB_RR_SyStan.eventUpdate_wartosc += BindControls;

			// 107. v_AMB_RR_SyZak
			v_AMB_RR_SyZak.eventUpdate_wartosc += BindControls;

			// 108. v_AMB_RR_Ogolem
			v_AMB_RR_Ogolem.eventUpdate_wartosc += BindControls;

			// 109. v_AMP_01
			v_AMP_01.eventUpdate_wartosc += BindControls;

			// 110. v_AMP_01_999
			v_AMP_01_999.eventUpdate_wartosc += BindControls;

			// 111. v_AMP_01_99
			v_AMP_01_99.eventUpdate_wartosc += BindControls;

			// 112. v_AMP_01_9
			v_AMP_01_9.eventUpdate_wartosc += BindControls;

			// 113. v_AMP_01_SyStan
			v_AMP_01_SyStan.eventUpdate_wartosc += BindControls;

			// 114. v_AMP_01_SyZak
			v_AMP_01_SyZak.eventUpdate_wartosc += BindControls;

			// 115. v_AMP_01_Ogolem
			v_AMP_01_Ogolem.eventUpdate_wartosc += BindControls;

			// 116. v_AMP_02
			v_AMP_02.eventUpdate_wartosc += BindControls;

			// 117. v_AMP_02_999
			v_AMP_02_999.eventUpdate_wartosc += BindControls;

			// 118. v_AMP_02_99
			v_AMP_02_99.eventUpdate_wartosc += BindControls;

			// 119. v_AMP_02_9
			v_AMP_02_9.eventUpdate_wartosc += BindControls;

			// 120. v_AMP_02_SyStan
			v_AMP_02_SyStan.eventUpdate_wartosc += BindControls;

			// 121. v_AMP_02_SyZak
			v_AMP_02_SyZak.eventUpdate_wartosc += BindControls;

			// 122. v_AMP_02_Ogolem
			v_AMP_02_Ogolem.eventUpdate_wartosc += BindControls;

			// 123. v_AMP_03
			v_AMP_03.eventUpdate_wartosc += BindControls;

			// 124. v_AMP_03_999
			v_AMP_03_999.eventUpdate_wartosc += BindControls;

			// 125. v_AMP_03_99
			v_AMP_03_99.eventUpdate_wartosc += BindControls;

			// 126. v_AMP_03_9
			v_AMP_03_9.eventUpdate_wartosc += BindControls;

			// 127. v_AMP_03_SyStan
			v_AMP_03_SyStan.eventUpdate_wartosc += BindControls;

			// 128. v_AMP_03_SyZak
			v_AMP_03_SyZak.eventUpdate_wartosc += BindControls;

			// 129. v_AMP_03_Ogolem
			v_AMP_03_Ogolem.eventUpdate_wartosc += BindControls;

			// 130. v_AMP_04
			v_AMP_04.eventUpdate_wartosc += BindControls;

			// 131. v_AMP_04_999
			v_AMP_04_999.eventUpdate_wartosc += BindControls;

			// 132. v_AMP_04_99
			v_AMP_04_99.eventUpdate_wartosc += BindControls;

			// 133. v_AMP_04_9
			v_AMP_04_9.eventUpdate_wartosc += BindControls;

			// 134. v_AMP_04_SyStan
			v_AMP_04_SyStan.eventUpdate_wartosc += BindControls;

			// 135. v_AMP_04_SyZak
			v_AMP_04_SyZak.eventUpdate_wartosc += BindControls;

			// 136. v_AMP_04_Ogolem
			v_AMP_04_Ogolem.eventUpdate_wartosc += BindControls;

			// 137. v_AMP_05
			v_AMP_05.eventUpdate_wartosc += BindControls;

			// 138. v_AMP_05_999
			v_AMP_05_999.eventUpdate_wartosc += BindControls;

			// 139. v_AMP_05_99
			v_AMP_05_99.eventUpdate_wartosc += BindControls;

			// 140. v_AMP_05_9
			v_AMP_05_9.eventUpdate_wartosc += BindControls;

			// 141. v_AMP_05_SyStan
			v_AMP_05_SyStan.eventUpdate_wartosc += BindControls;

			// 142. v_AMP_05_SyZak
			v_AMP_05_SyZak.eventUpdate_wartosc += BindControls;

			// 143. v_AMP_05_Ogolem
			v_AMP_05_Ogolem.eventUpdate_wartosc += BindControls;

			// 144. v_AMP_06
			v_AMP_06.eventUpdate_wartosc += BindControls;

			// 145. v_AMP_06_999
			v_AMP_06_999.eventUpdate_wartosc += BindControls;

			// 146. v_AMP_06_99
			v_AMP_06_99.eventUpdate_wartosc += BindControls;

			// 147. v_AMP_06_9
			v_AMP_06_9.eventUpdate_wartosc += BindControls;

			// 148. v_AMP_06_SyStan
			v_AMP_06_SyStan.eventUpdate_wartosc += BindControls;

			// 149. v_AMP_06_SyZak
			v_AMP_06_SyZak.eventUpdate_wartosc += BindControls;

			// 150. v_AMP_06_Ogolem
			v_AMP_06_Ogolem.eventUpdate_wartosc += BindControls;

			// 151. v_AMP_07
			v_AMP_07.eventUpdate_wartosc += BindControls;

			// 152. v_AMP_07_999
			v_AMP_07_999.eventUpdate_wartosc += BindControls;

			// 153. v_AMP_07_99
			v_AMP_07_99.eventUpdate_wartosc += BindControls;

			// 154. v_AMP_07_9
			v_AMP_07_9.eventUpdate_wartosc += BindControls;

			// 155. v_AMP_07_SyStan
			v_AMP_07_SyStan.eventUpdate_wartosc += BindControls;

			// 156. v_AMP_07_SyZak
			v_AMP_07_SyZak.eventUpdate_wartosc += BindControls;

			// 157. v_AMP_07_Ogolem
			v_AMP_07_Ogolem.eventUpdate_wartosc += BindControls;

			// 158. v_AMP_08
			v_AMP_08.eventUpdate_wartosc += BindControls;

			// 159. v_AMP_08_999
			v_AMP_08_999.eventUpdate_wartosc += BindControls;

			// 160. v_AMP_08_99
			v_AMP_08_99.eventUpdate_wartosc += BindControls;

			// 161. v_AMP_08_9
			v_AMP_08_9.eventUpdate_wartosc += BindControls;

			// 162. v_AMP_08_SyStan
			v_AMP_08_SyStan.eventUpdate_wartosc += BindControls;

			// 163. v_AMP_08_SyZak
			v_AMP_08_SyZak.eventUpdate_wartosc += BindControls;

			// 164. v_AMP_08_Ogolem
			v_AMP_08_Ogolem.eventUpdate_wartosc += BindControls;

			// 165. v_AMP_09
			v_AMP_09.eventUpdate_wartosc += BindControls;

			// 166. v_AMP_09_999
			v_AMP_09_999.eventUpdate_wartosc += BindControls;

			// 167. v_AMP_09_99
			v_AMP_09_99.eventUpdate_wartosc += BindControls;

			// 168. v_AMP_09_9
			v_AMP_09_9.eventUpdate_wartosc += BindControls;

			// 169. v_AMP_09_SyStan
			v_AMP_09_SyStan.eventUpdate_wartosc += BindControls;

			// 170. v_AMP_09_SyZak
			v_AMP_09_SyZak.eventUpdate_wartosc += BindControls;

			// 171. v_AMP_09_Ogolem
			v_AMP_09_Ogolem.eventUpdate_wartosc += BindControls;

			// 172. v_AMP_10
			v_AMP_10.eventUpdate_wartosc += BindControls;

			// 173. v_AMP_10_999
			v_AMP_10_999.eventUpdate_wartosc += BindControls;

			// 174. v_AMP_10_99
			v_AMP_10_99.eventUpdate_wartosc += BindControls;

			// 175. v_AMP_10_9
			v_AMP_10_9.eventUpdate_wartosc += BindControls;

			// 176. v_AMP_10_SyStan
			v_AMP_10_SyStan.eventUpdate_wartosc += BindControls;

			// 177. v_AMP_10_SyZak
			v_AMP_10_SyZak.eventUpdate_wartosc += BindControls;

			// 178. v_AMP_10_Ogolem
			v_AMP_10_Ogolem.eventUpdate_wartosc += BindControls;

			// 179. v_AMP_11
			v_AMP_11.eventUpdate_wartosc += BindControls;

			// 180. v_AMP_11_999
			v_AMP_11_999.eventUpdate_wartosc += BindControls;

			// 181. v_AMP_11_99
			v_AMP_11_99.eventUpdate_wartosc += BindControls;

			// 182. v_AMP_11_9
			v_AMP_11_9.eventUpdate_wartosc += BindControls;

			// 183. v_AMP_11_SyStan
			v_AMP_11_SyStan.eventUpdate_wartosc += BindControls;

			// 184. v_AMP_11_SyZak
			v_AMP_11_SyZak.eventUpdate_wartosc += BindControls;

			// 185. v_AMP_11_Ogolem
			v_AMP_11_Ogolem.eventUpdate_wartosc += BindControls;

			// 186. v_AMP_12
			v_AMP_12.eventUpdate_wartosc += BindControls;

			// 187. v_AMP_12_999
			v_AMP_12_999.eventUpdate_wartosc += BindControls;

			// 188. v_AMP_12_99
			v_AMP_12_99.eventUpdate_wartosc += BindControls;

			// 189. v_AMP_12_9
			v_AMP_12_9.eventUpdate_wartosc += BindControls;

			// 190. v_AMP_12_SyStan
			v_AMP_12_SyStan.eventUpdate_wartosc += BindControls;

			// 191. v_AMP_12_SyZak
			v_AMP_12_SyZak.eventUpdate_wartosc += BindControls;

			// 192. v_AMP_12_Ogolem
			v_AMP_12_Ogolem.eventUpdate_wartosc += BindControls;

			// 193. v_AMP_RR
			v_AMP_RR.eventUpdate_wartosc += BindControls;

			// 194. v_AMP_RR_999
			v_AMP_RR_999.eventUpdate_wartosc += BindControls;

			// 195. v_AMP_RR_99
			v_AMP_RR_99.eventUpdate_wartosc += BindControls;

			// 196. v_AMP_RR_9
			v_AMP_RR_9.eventUpdate_wartosc += BindControls;

			// 197. v_AMP_RR_SyStan
			v_AMP_RR_SyStan.eventUpdate_wartosc += BindControls;

			// 198. v_AMP_RR_SyZak
			v_AMP_RR_SyZak.eventUpdate_wartosc += BindControls;

			// 199. v_AMP_RR_Ogolem
			v_AMP_RR_Ogolem.eventUpdate_wartosc += BindControls;

			// 200. v_AMN_01
			v_AMN_01.eventUpdate_wartosc += BindControls;

			// 201. v_AMN_01_999
			v_AMN_01_999.eventUpdate_wartosc += BindControls;

			// 202. v_AMN_01_99
			v_AMN_01_99.eventUpdate_wartosc += BindControls;

			// 203. v_AMN_01_9
			v_AMN_01_9.eventUpdate_wartosc += BindControls;

			// 204. v_AMN_01_SyStan
			v_AMN_01_SyStan.eventUpdate_wartosc += BindControls;

			// 205. v_AMN_01_SyZak
			v_AMN_01_SyZak.eventUpdate_wartosc += BindControls;

			// 206. v_AMN_01_Ogolem
			v_AMN_01_Ogolem.eventUpdate_wartosc += BindControls;

			// 207. v_AMN_02
			v_AMN_02.eventUpdate_wartosc += BindControls;

			// 208. v_AMN_02_999
			v_AMN_02_999.eventUpdate_wartosc += BindControls;

			// 209. v_AMN_02_99
			v_AMN_02_99.eventUpdate_wartosc += BindControls;

			// 210. v_AMN_02_9
			v_AMN_02_9.eventUpdate_wartosc += BindControls;

			// 211. v_AMN_02_SyStan
			v_AMN_02_SyStan.eventUpdate_wartosc += BindControls;

			// 212. v_AMN_02_SyZak
			v_AMN_02_SyZak.eventUpdate_wartosc += BindControls;

			// 213. v_AMN_02_Ogolem
			v_AMN_02_Ogolem.eventUpdate_wartosc += BindControls;

			// 214. v_AMN_03
			v_AMN_03.eventUpdate_wartosc += BindControls;

			// 215. v_AMN_03_999
			v_AMN_03_999.eventUpdate_wartosc += BindControls;

			// 216. v_AMN_03_99
			v_AMN_03_99.eventUpdate_wartosc += BindControls;

			// 217. v_AMN_03_9
			v_AMN_03_9.eventUpdate_wartosc += BindControls;

			// 218. v_AMN_03_SyStan
			v_AMN_03_SyStan.eventUpdate_wartosc += BindControls;

			// 219. v_AMN_03_SyZak
			v_AMN_03_SyZak.eventUpdate_wartosc += BindControls;

			// 220. v_AMN_03_Ogolem
			v_AMN_03_Ogolem.eventUpdate_wartosc += BindControls;

			// 221. v_AMN_04
			v_AMN_04.eventUpdate_wartosc += BindControls;

			// 222. v_AMN_04_999
			v_AMN_04_999.eventUpdate_wartosc += BindControls;

			// 223. v_AMN_04_99
			v_AMN_04_99.eventUpdate_wartosc += BindControls;

			// 224. v_AMN_04_9
			v_AMN_04_9.eventUpdate_wartosc += BindControls;

			// 225. v_AMN_04_SyStan
			v_AMN_04_SyStan.eventUpdate_wartosc += BindControls;

			// 226. v_AMN_04_SyZak
			v_AMN_04_SyZak.eventUpdate_wartosc += BindControls;

			// 227. v_AMN_04_Ogolem
			v_AMN_04_Ogolem.eventUpdate_wartosc += BindControls;

			// 228. v_AMN_05
			v_AMN_05.eventUpdate_wartosc += BindControls;

			// 229. v_AMN_05_999
			v_AMN_05_999.eventUpdate_wartosc += BindControls;

			// 230. v_AMN_05_99
			v_AMN_05_99.eventUpdate_wartosc += BindControls;

			// 231. v_AMN_05_9
			v_AMN_05_9.eventUpdate_wartosc += BindControls;

			// 232. v_AMN_05_SyStan
			v_AMN_05_SyStan.eventUpdate_wartosc += BindControls;

			// 233. v_AMN_05_SyZak
			v_AMN_05_SyZak.eventUpdate_wartosc += BindControls;

			// 234. v_AMN_05_Ogolem
			v_AMN_05_Ogolem.eventUpdate_wartosc += BindControls;

			// 235. v_AMN_06
			v_AMN_06.eventUpdate_wartosc += BindControls;

			// 236. v_AMN_06_999
			v_AMN_06_999.eventUpdate_wartosc += BindControls;

			// 237. v_AMN_06_99
			v_AMN_06_99.eventUpdate_wartosc += BindControls;

			// 238. v_AMN_06_9
			v_AMN_06_9.eventUpdate_wartosc += BindControls;

			// 239. v_AMN_06_SyStan
			v_AMN_06_SyStan.eventUpdate_wartosc += BindControls;

			// 240. v_AMN_06_SyZak
			v_AMN_06_SyZak.eventUpdate_wartosc += BindControls;

			// 241. v_AMN_06_Ogolem
			v_AMN_06_Ogolem.eventUpdate_wartosc += BindControls;

			// 242. v_AMN_07
			v_AMN_07.eventUpdate_wartosc += BindControls;

			// 243. v_AMN_07_999
			v_AMN_07_999.eventUpdate_wartosc += BindControls;

			// 244. v_AMN_07_99
			v_AMN_07_99.eventUpdate_wartosc += BindControls;

			// 245. v_AMN_07_9
			v_AMN_07_9.eventUpdate_wartosc += BindControls;

			// 246. v_AMN_07_SyStan
			v_AMN_07_SyStan.eventUpdate_wartosc += BindControls;

			// 247. v_AMN_07_SyZak
			v_AMN_07_SyZak.eventUpdate_wartosc += BindControls;

			// 248. v_AMN_07_Ogolem
			v_AMN_07_Ogolem.eventUpdate_wartosc += BindControls;

			// 249. v_AMN_08
			v_AMN_08.eventUpdate_wartosc += BindControls;

			// 250. v_AMN_08_999
			v_AMN_08_999.eventUpdate_wartosc += BindControls;

			// 251. v_AMN_08_99
			v_AMN_08_99.eventUpdate_wartosc += BindControls;

			// 252. v_AMN_08_9
			v_AMN_08_9.eventUpdate_wartosc += BindControls;

			// 253. v_AMN_08_SyStan
			v_AMN_08_SyStan.eventUpdate_wartosc += BindControls;

			// 254. v_AMN_08_SyZak
			v_AMN_08_SyZak.eventUpdate_wartosc += BindControls;

			// 255. v_AMN_08_Ogolem
			v_AMN_08_Ogolem.eventUpdate_wartosc += BindControls;

			// 256. v_AMN_09
			v_AMN_09.eventUpdate_wartosc += BindControls;

			// 257. v_AMN_09_999
			v_AMN_09_999.eventUpdate_wartosc += BindControls;

			// 258. v_AMN_09_99
			v_AMN_09_99.eventUpdate_wartosc += BindControls;

			// 259. v_AMN_09_9
			v_AMN_09_9.eventUpdate_wartosc += BindControls;

			// 260. v_AMN_09_SyStan
			v_AMN_09_SyStan.eventUpdate_wartosc += BindControls;

			// 261. v_AMN_09_SyZak
			v_AMN_09_SyZak.eventUpdate_wartosc += BindControls;

			// 262. v_AMN_09_Ogolem
			v_AMN_09_Ogolem.eventUpdate_wartosc += BindControls;

			// 263. v_AMN_10
			v_AMN_10.eventUpdate_wartosc += BindControls;

			// 264. v_AMN_10_999
			v_AMN_10_999.eventUpdate_wartosc += BindControls;

			// 265. v_AMN_10_99
			v_AMN_10_99.eventUpdate_wartosc += BindControls;

			// 266. v_AMN_10_9
			v_AMN_10_9.eventUpdate_wartosc += BindControls;

			// 267. v_AMN_10_SyStan
			v_AMN_10_SyStan.eventUpdate_wartosc += BindControls;

			// 268. v_AMN_10_SyZak
			v_AMN_10_SyZak.eventUpdate_wartosc += BindControls;

			// 269. v_AMN_10_Ogolem
			v_AMN_10_Ogolem.eventUpdate_wartosc += BindControls;

			// 270. v_AMN_11
			v_AMN_11.eventUpdate_wartosc += BindControls;

			// 271. v_AMN_11_999
			v_AMN_11_999.eventUpdate_wartosc += BindControls;

			// 272. v_AMN_11_99
			v_AMN_11_99.eventUpdate_wartosc += BindControls;

			// 273. v_AMN_11_9
			v_AMN_11_9.eventUpdate_wartosc += BindControls;

			// 274. v_AMN_11_SyStan
			v_AMN_11_SyStan.eventUpdate_wartosc += BindControls;

			// 275. v_AMN_11_SyZak
			v_AMN_11_SyZak.eventUpdate_wartosc += BindControls;

			// 276. v_AMN_11_Ogolem
			v_AMN_11_Ogolem.eventUpdate_wartosc += BindControls;

			// 277. v_AMN_12
			v_AMN_12.eventUpdate_wartosc += BindControls;

			// 278. v_AMN_12_999
			v_AMN_12_999.eventUpdate_wartosc += BindControls;

			// 279. v_AMN_12_99
			v_AMN_12_99.eventUpdate_wartosc += BindControls;

			// 280. v_AMN_12_9
			v_AMN_12_9.eventUpdate_wartosc += BindControls;

			// 281. v_AMN_12_SyStan
			v_AMN_12_SyStan.eventUpdate_wartosc += BindControls;

			// 282. v_AMN_12_SyZak
			v_AMN_12_SyZak.eventUpdate_wartosc += BindControls;

			// 283. v_AMN_12_Ogolem
			v_AMN_12_Ogolem.eventUpdate_wartosc += BindControls;

			// 284. v_AMN_RR
			v_AMN_RR.eventUpdate_wartosc += BindControls;

			// 285. v_AMN_RR_999
			v_AMN_RR_999.eventUpdate_wartosc += BindControls;

			// 286. v_AMN_RR_99
			v_AMN_RR_99.eventUpdate_wartosc += BindControls;

			// 287. v_AMN_RR_9
			v_AMN_RR_9.eventUpdate_wartosc += BindControls;

			// 288. v_AMN_RR_SyStan
			v_AMN_RR_SyStan.eventUpdate_wartosc += BindControls;

			// 289. v_AMN_RR_SyZak
			v_AMN_RR_SyZak.eventUpdate_wartosc += BindControls;

			// 290. v_AMN_RR_Ogolem
			v_AMN_RR_Ogolem.eventUpdate_wartosc += BindControls;

			// 291. handlerUpdate_v_jest_w_opcji
			handlerUpdate_v_jest_w_opcji += BindControls;

			// 292. tableROB_OpcjeLink356.KRST
			tableROB_OpcjeLink356.KRST.eventUpdate_KRST += BindControls;

			// 293. tableROB_OpcjeLink356.NrInw
			tableROB_OpcjeLink356.NrInw.eventUpdate_S_Indeks += BindControls;

			// 294. v_MetBil
			v_MetBil.eventUpdate_S_Metoda_amortyzacji += BindControls;

			// 295. v_MetPod
			v_MetPod.eventUpdate_S_Metoda_amortyzacji += BindControls;

			// 296. vSyZakOld
			vSyZakOld.eventUpdate_SY_zakladu_Z += BindControls;
		}
	}
}
