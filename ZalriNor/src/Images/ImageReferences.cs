/*
 * Exposes the PNG files embedded in this library as ready-made ImageSource values, one static
 * readonly field per file, so callers can assign an icon without spelling its resource name. Each
 * field passes ImageSource.FromResource the full packed name and the assembly that declares
 * ImageReferences, and that is the only assembly searched. The fields are built once by the
 * class's static initializer before the first field is read, and every page that reads a field
 * then shares that one instance. The resource stream is opened when an image is loaded, not when
 * the field is built, so a misnamed entry is not caught here.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reflection;


namespace ZalriNor.Images
{
	/// <summary>
	/// Holds only static fields and cannot be instantiated. On every line the field name is the
	/// file name without ".png", so adding an image has two steps: embed the PNG in this folder as
	/// an embedded resource, then add a line of the same shape.
	/// </summary>
	public static class ImageReferences
	{
		/// <summary>
		/// The resource name follows the pattern "ZalriNor.Images." + file name. It is read from the
		/// assembly that holds ImageReferences, so the file must be packed in this library and not
		/// in a platform project. Every line below repeats this pattern; changing the folder or
		/// namespace means changing every string.
		/// </summary>
		public static readonly ImageSource acc_act_w_bg = ImageSource.FromResource("ZalriNor.Images.acc_act_w_bg.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// Manifest resource names are matched with exact case, so "activity_active.png" must match
		/// the file letter for letter, including the lowercase extension.
		/// </summary>
		public static readonly ImageSource activity_active = ImageSource.FromResource("ZalriNor.Images.activity_active.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// The assembly argument is recomputed on each line but resolves to the same library
		/// assembly every time, so moving ImageReferences to another project would redirect every
		/// lookup at once.
		/// </summary>
		public static readonly ImageSource add = ImageSource.FromResource("ZalriNor.Images.add.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource add_care_team = ImageSource.FromResource("ZalriNor.Images.add_care_team.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource add_circle = ImageSource.FromResource("ZalriNor.Images.add_circle.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource all_milestones = ImageSource.FromResource("ZalriNor.Images.all_milestones.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource arm_cuff = ImageSource.FromResource("ZalriNor.Images.arm_cuff.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// No code iterates over these fields. Removing or renaming one only affects the code that
		/// names it directly.
		/// </summary>
		public static readonly ImageSource arrow_down_green = ImageSource.FromResource("ZalriNor.Images.arrow_down_green.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource arrow_left = ImageSource.FromResource("ZalriNor.Images.arrow_left.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource arrow_right = ImageSource.FromResource("ZalriNor.Images.arrow_right.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource arrow_up_red = ImageSource.FromResource("ZalriNor.Images.arrow_up_red.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// Prefixes such as baseline_ are kept exactly as the file is named. Renaming the file
		/// therefore means changing both the string and the field name, and then every reference to
		/// the field.
		/// </summary>
		public static readonly ImageSource baseline_arrow_drop_down = ImageSource.FromResource("ZalriNor.Images.baseline_arrow_drop_down.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource change_in_care_button = ImageSource.FromResource("ZalriNor.Images.change_in_care_button.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource changes_in_care_menu = ImageSource.FromResource("ZalriNor.Images.changes_in_care_menu.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource check_circle = ImageSource.FromResource("ZalriNor.Images.check_circle.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// circleprogress0 through circleprogress100 form a set of eleven images in steps of ten.
		/// Any percentage must be mapped onto one of these before a field is chosen: for example,
		/// 47 rounded to the nearest ten gives 50, so circleprogress50 is used.
		/// </summary>
		public static readonly ImageSource circleprogress0 = ImageSource.FromResource("ZalriNor.Images.circleprogress0.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress10 = ImageSource.FromResource("ZalriNor.Images.circleprogress10.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// The lines are sorted by name as text rather than by number, which is why
		/// circleprogress100 sits between circleprogress10 and circleprogress20.
		/// </summary>
		public static readonly ImageSource circleprogress100 = ImageSource.FromResource("ZalriNor.Images.circleprogress100.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress20 = ImageSource.FromResource("ZalriNor.Images.circleprogress20.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress30 = ImageSource.FromResource("ZalriNor.Images.circleprogress30.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress40 = ImageSource.FromResource("ZalriNor.Images.circleprogress40.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress50 = ImageSource.FromResource("ZalriNor.Images.circleprogress50.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress60 = ImageSource.FromResource("ZalriNor.Images.circleprogress60.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress70 = ImageSource.FromResource("ZalriNor.Images.circleprogress70.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource circleprogress80 = ImageSource.FromResource("ZalriNor.Images.circleprogress80.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// circleprogress90 is the last of the set. There is no image between steps, so a value
		/// such as 95 has to be rounded to 90 or 100 before a field is chosen.
		/// </summary>
		public static readonly ImageSource circleprogress90 = ImageSource.FromResource("ZalriNor.Images.circleprogress90.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource clock = ImageSource.FromResource("ZalriNor.Images.clock.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource complication_button = ImageSource.FromResource("ZalriNor.Images.complication_button.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource complications_menu = ImageSource.FromResource("ZalriNor.Images.complications_menu.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource devices_connected = ImageSource.FromResource("ZalriNor.Images.devices_connected.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource devices_other = ImageSource.FromResource("ZalriNor.Images.devices_other.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// No size is set on any source here, so the drawn size comes from the PNG itself or from
		/// the Image control that shows it. Small files like this one go through the same lookup as
		/// large ones.
		/// </summary>
		public static readonly ImageSource dot = ImageSource.FromResource("ZalriNor.Images.dot.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource gray = ImageSource.FromResource("ZalriNor.Images.gray.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource health_tools = ImageSource.FromResource("ZalriNor.Images.health_tools.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_accessibility_large = ImageSource.FromResource("ZalriNor.Images.ic_accessibility_large.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_add_withmargin = ImageSource.FromResource("ZalriNor.Images.ic_add_withmargin.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// ic_apple_health and ic_apple_health_menu point at two separate files. Choosing between
		/// them means choosing a field, because nothing here takes a variant parameter.
		/// </summary>
		public static readonly ImageSource ic_apple_health = ImageSource.FromResource("ZalriNor.Images.ic_apple_health.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_apple_health_menu = ImageSource.FromResource("ZalriNor.Images.ic_apple_health_menu.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_calendar = ImageSource.FromResource("ZalriNor.Images.ic_calendar.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_camera_alt = ImageSource.FromResource("ZalriNor.Images.ic_camera_alt.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_cancel = ImageSource.FromResource("ZalriNor.Images.ic_cancel.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_close = ImageSource.FromResource("ZalriNor.Images.ic_close.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_cloud_upload = ImageSource.FromResource("ZalriNor.Images.ic_cloud_upload.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_done = ImageSource.FromResource("ZalriNor.Images.ic_done.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_edit = ImageSource.FromResource("ZalriNor.Images.ic_edit.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_edit_active = ImageSource.FromResource("ZalriNor.Images.ic_edit_active.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_email = ImageSource.FromResource("ZalriNor.Images.ic_email.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_favorite = ImageSource.FromResource("ZalriNor.Images.ic_favorite.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_gauge = ImageSource.FromResource("ZalriNor.Images.ic_gauge.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_help = ImageSource.FromResource("ZalriNor.Images.ic_help.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_info = ImageSource.FromResource("ZalriNor.Images.ic_info.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_insert_chart = ImageSource.FromResource("ZalriNor.Images.ic_insert_chart.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_key = ImageSource.FromResource("ZalriNor.Images.ic_key.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// ic_lang, ic_lang_en and ic_lang_es are separate files, one per language code. Nothing
		/// builds a name from a culture code, so supporting another language means adding a PNG and
		/// a field.
		/// </summary>
		public static readonly ImageSource ic_lang = ImageSource.FromResource("ZalriNor.Images.ic_lang.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_lang_en = ImageSource.FromResource("ZalriNor.Images.ic_lang_en.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_lang_es = ImageSource.FromResource("ZalriNor.Images.ic_lang_es.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_local_first_aid = ImageSource.FromResource("ZalriNor.Images.ic_local_first_aid.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_local_pharmacy = ImageSource.FromResource("ZalriNor.Images.ic_local_pharmacy.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// The _large variant is its own file. ImageSource carries no scale, so a bigger rendering
		/// comes either from a bigger file like this one or from sizing the Image control.
		/// </summary>
		public static readonly ImageSource ic_local_pharmacy_large = ImageSource.FromResource("ZalriNor.Images.ic_local_pharmacy_large.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_milestones = ImageSource.FromResource("ZalriNor.Images.ic_milestones.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_movie = ImageSource.FromResource("ZalriNor.Images.ic_movie.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_person = ImageSource.FromResource("ZalriNor.Images.ic_person.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_reasonforvisit = ImageSource.FromResource("ZalriNor.Images.ic_reasonforvisit.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_refresh = ImageSource.FromResource("ZalriNor.Images.ic_refresh.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_restore = ImageSource.FromResource("ZalriNor.Images.ic_restore.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_samsung_health = ImageSource.FromResource("ZalriNor.Images.ic_samsung_health.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_sentiment_dissatisfied = ImageSource.FromResource("ZalriNor.Images.ic_sentiment_dissatisfied.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_settings = ImageSource.FromResource("ZalriNor.Images.ic_settings.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ic_undo = ImageSource.FromResource("ZalriNor.Images.ic_undo.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// ios_back, ios_down and ios_up live in this shared library like every other entry.
		/// Nothing here limits which platform may load them.
		/// </summary>
		public static readonly ImageSource ios_back = ImageSource.FromResource("ZalriNor.Images.ios_back.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ios_down = ImageSource.FromResource("ZalriNor.Images.ios_down.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource ios_up = ImageSource.FromResource("ZalriNor.Images.ios_up.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// Replacing a logo needs no code change as long as the new file keeps the same name,
		/// because only the name string ties the file to this field.
		/// </summary>
		public static readonly ImageSource logo_quavania = ImageSource.FromResource("ZalriNor.Images.logo_quavania.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource logo_ascension = ImageSource.FromResource("ZalriNor.Images.logo_ascension.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource logo_draveria = ImageSource.FromResource("ZalriNor.Images.logo_draveria.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource logo_banner = ImageSource.FromResource("ZalriNor.Images.logo_banner.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource logo_garradex = ImageSource.FromResource("ZalriNor.Images.logo_garradex.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource logo_evriren = ImageSource.FromResource("ZalriNor.Images.logo_evriren.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// Names without a common prefix follow the same rule: the string is "ZalriNor.Images."
		/// plus the exact file name.
		/// </summary>
		public static readonly ImageSource telmedex = ImageSource.FromResource("ZalriNor.Images.telmedex.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource outline_cloud = ImageSource.FromResource("ZalriNor.Images.outline_cloud.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource outline_info = ImageSource.FromResource("ZalriNor.Images.outline_info.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource outline_insert_chart = ImageSource.FromResource("ZalriNor.Images.outline_insert_chart.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource outline_local_hospital = ImageSource.FromResource("ZalriNor.Images.outline_local_hospital.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource outline_watch = ImageSource.FromResource("ZalriNor.Images.outline_watch.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource outline_work = ImageSource.FromResource("ZalriNor.Images.outline_work.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource pharmacy = ImageSource.FromResource("ZalriNor.Images.pharmacy.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// Every entry uses the .png extension. A file in another format would need its own
		/// extension in the string, since the name is matched whole.
		/// </summary>
		public static readonly ImageSource powered_by_pelvomex = ImageSource.FromResource("ZalriNor.Images.powered_by_pelvomex.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource record = ImageSource.FromResource("ZalriNor.Images.record.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource rest = ImageSource.FromResource("ZalriNor.Images.rest.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource search = ImageSource.FromResource("ZalriNor.Images.search.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource alderex = ImageSource.FromResource("ZalriNor.Images.alderex.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource sitting = ImageSource.FromResource("ZalriNor.Images.sitting.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// Each field holds one shared ImageSource object, so assigning star to many Image controls
		/// reuses that one object rather than creating a new source per control.
		/// </summary>
		public static readonly ImageSource star = ImageSource.FromResource("ZalriNor.Images.star.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// star and star_border are independent sources. Showing one state or the other means
		/// assigning a different field, because neither source changes.
		/// </summary>
		public static readonly ImageSource star_border = ImageSource.FromResource("ZalriNor.Images.star_border.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource thumbsup = ImageSource.FromResource("ZalriNor.Images.thumbsup.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource treatment_button = ImageSource.FromResource("ZalriNor.Images.treatment_button.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource treatments_icon = ImageSource.FromResource("ZalriNor.Images.treatments_icon.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource treatments_menu = ImageSource.FromResource("ZalriNor.Images.treatments_menu.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// Adding another tutorial_ image follows the usual two steps: embed tutorial_x.png in this
		/// folder, then add a field whose string is "ZalriNor.Images.tutorial_x.png".
		/// </summary>
		public static readonly ImageSource tutorial_assessment = ImageSource.FromResource("ZalriNor.Images.tutorial_assessment.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_document = ImageSource.FromResource("ZalriNor.Images.tutorial_document.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_hospital = ImageSource.FromResource("ZalriNor.Images.tutorial_hospital.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_info = ImageSource.FromResource("ZalriNor.Images.tutorial_info.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_medicine = ImageSource.FromResource("ZalriNor.Images.tutorial_medicine.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_message = ImageSource.FromResource("ZalriNor.Images.tutorial_message.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_phone = ImageSource.FromResource("ZalriNor.Images.tutorial_phone.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_provider = ImageSource.FromResource("ZalriNor.Images.tutorial_provider.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_report = ImageSource.FromResource("ZalriNor.Images.tutorial_report.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_tips = ImageSource.FromResource("ZalriNor.Images.tutorial_tips.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		public static readonly ImageSource tutorial_watch = ImageSource.FromResource("ZalriNor.Images.tutorial_watch.png", typeof(ImageReferences).GetTypeInfo().Assembly);
		/// <summary>
		/// The build forms the "ZalriNor.Images." prefix from the project's root namespace and the
		/// folder path. Moving this file into a subfolder would add that folder to its packed name,
		/// for example "ZalriNor.Images.Video.video_thumbnail_generic.png", and this string would
		/// have to change with it.
		/// </summary>
		public static readonly ImageSource video_thumbnail_generic = ImageSource.FromResource("ZalriNor.Images.video_thumbnail_generic.png", typeof(ImageReferences).GetTypeInfo().Assembly);
	}
}
