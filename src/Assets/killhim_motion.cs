/*
 * Drives one sprite object from a single string, killhim, which it reads every frame from the
 * Manager component on the object named "Manager". Values such as "boy" or "taxi" only record
 * which way the sprite will face. Eat values copy a location name from the eat component on "たべる",
 * move the object there through eat_pos, show it, and play a clip that end hides 1.5 seconds
 * later. Give values copy the location from a give component on "わたす" or "わたす2", move the object
 * through pos, and pick a right or left sprite. Any other value hides the renderer and disables
 * the Animator; position and direction carry state between frames and between these methods.
 */
using UnityEngine;

/// <summary>
/// The GameObject needs a SpriteRenderer and an Animator. Update, end and the give branches fetch
/// both with GetComponent on every use, so if either is missing the first access fails with an
/// exception.
/// </summary>
public class killhim_motion : MonoBehaviour {
		
		/// <summary>
		/// Filled once in Awake and used only for Animator.Play. The enable and disable calls fetch
		/// the same Animator again with GetComponent rather than through this field.
		/// </summary>
		private Animator anim;
		/// <summary>
		/// Location name copied in the current eat or give branch from that branch's component. pos
		/// and eat_pos read it, so it must be assigned before their SendMessage call. A name that
		/// neither method lists leaves the transform where it was.
		/// </summary>
		public string position;
		/// <summary>
		/// Facing chosen by the first switch in Update. It is written only when killhim names one
		/// of the listed objects, so a give value uses whatever facing the last such frame left
		/// behind. "back" and "ahead" match neither give test, so those branches keep the sprite
		/// the renderer already had.
		/// </summary>
		public string direction;
		/// <summary>
		/// Sprite that eat_pos puts onto the scene object matching position. Nothing in this class
		/// restores that object's previous sprite.
		/// </summary>
		public Sprite killhim_ahead;
		/// <summary>
		/// Scene objects, one per location name, whose SpriteRenderer eat_pos overwrites; pos never
		/// touches them. Each one must be assigned in the inspector if its name can reach eat_pos,
		/// or that single case throws when it sets the sprite.
		/// </summary>
		public GameObject bed;
		/// <summary>
		/// Object for the location name "switch"; the trailing underscore is required because
		/// switch is a C# keyword.
		/// </summary>
		public GameObject switch_;
		public GameObject tel;
		public GameObject balcony;
		public GameObject entrance;
		public GameObject bal_right;
		public GameObject bal_left;
		public GameObject bal_center;
		public GameObject room;
		public GameObject bakery;
		public GameObject restrant;
		public GameObject point;
		public GameObject left;
		public GameObject right;
		/// <summary>
		/// boy, flowershop, check, taxi, manhole, woman, guest and counter are also killhim values
		/// that set direction in Update. As GameObject fields, though, they are read only by
		/// eat_pos.
		/// </summary>
		public GameObject boy;
		public GameObject flowershop;
		public GameObject taxi;
		public GameObject check;
		public GameObject manhole;
		public GameObject station_left;
		public GameObject poster;
		public GameObject are;
		public GameObject port_right;
		public GameObject woman;
		public GameObject bakery_entrance;
		public GameObject guest;
		public GameObject counter;
		
		/// <summary>
		/// Right and left variants of the give sprite for each item. A killhim value give_X shows
		/// give_X_r when direction is "right" and give_X_l when it is "left".
		/// </summary>
		public Sprite give_anpan_r;
		public Sprite give_anpan_l;
		public Sprite give_sandwitch_r;
		public Sprite give_sandwitch_l;
		public Sprite give_hotdog_r;
		public Sprite give_hotdog_l;
		public Sprite give_crowassan_r;
		public Sprite give_crowassan_l;
		public Sprite give_chococorone_r;
		public Sprite give_chococorone_l;
		public Sprite give_margaret_white_r;
		public Sprite give_margaret_white_l;
		public Sprite give_margaret_pink_r;
		public Sprite give_margaret_pink_l;
		public Sprite give_rose_red_r;
		public Sprite give_rose_red_l;
		public Sprite give_rose_white_r;
		public Sprite give_rose_white_l;
		public Sprite give_tulip_red_r;
		public Sprite give_tulip_red_l;
		public Sprite give_tulip_yellow_r;
		public Sprite give_tulip_yellow_l;
		public Sprite give_carnation_red_r;
		public Sprite give_carnation_red_l;
		public Sprite give_carnation_pink_r;
		public Sprite give_carnation_pink_l;
		public Sprite give_lily_r;
		public Sprite give_lily_l;
		public Sprite give_marigold_r;
		public Sprite give_marigold_l;
		public Sprite give_dahlia_pink_r;
		public Sprite give_dahlia_pink_l;
		public Sprite give_dahlia_white_r;
		public Sprite give_dahlia_white_l;
		public Sprite give_rosemary_r;
		public Sprite give_rosemary_l;
		public Sprite give_anemone_blue_r;
		public Sprite give_anemone_blue_l;
		public Sprite give_anemone_red_r;
		public Sprite give_anemone_red_l;
		public Sprite give_anemone_purple_r;
		public Sprite give_anemone_purple_l;
		public Sprite give_margaret_bouquet_white_r;
		public Sprite give_margaret_bouquet_white_l;
		public Sprite give_margaret_bouquet_pink_r;
		public Sprite give_margaret_bouquet_pink_l;
		public Sprite give_margaret_bouquet_whitepink_r;
		public Sprite give_margaret_bouquet_whitepink_l;
		public Sprite give_tulip_bouquet_red_r;
		public Sprite give_tulip_bouquet_red_l;
		public Sprite give_tulip_bouquet_yellow_r;
		public Sprite give_tulip_bouquet_yellow_l;
		public Sprite give_tulip_bouquet_redyellow_r;
		public Sprite give_tulip_bouquet_redyellow_l;
		public Sprite give_rose_bouquet_red_r;
		public Sprite give_rose_bouquet_red_l;
		public Sprite give_rose_bouquet_white_r;
		public Sprite give_rose_bouquet_white_l;
		public Sprite give_rose_bouquet_redwhite_r;
		public Sprite give_rose_bouquet_redwhite_l;
		public Sprite give_carnation_bouquet_red_r;
		public Sprite give_carnation_bouquet_red_l;
		public Sprite give_carnation_bouquet_pink_r;
		public Sprite give_carnation_bouquet_pink_l;
		public Sprite give_carnation_bouquet_redpink_r;
		public Sprite give_carnation_bouquet_redpink_l;
		public Sprite give_marigold_bouquet_r;
		public Sprite give_marigold_bouquet_l;
		public Sprite give_lily_bouquet_r;
		public Sprite give_lily_bouquet_l;
		public Sprite give_rosemary_bouquet_r;
		public Sprite give_rosemary_bouquet_l;
		public Sprite give_dahlia_bouquet_pink_r;
		public Sprite give_dahlia_bouquet_pink_l;
		public Sprite give_dahlia_bouquet_white_r;
		public Sprite give_dahlia_bouquet_white_l;
		public Sprite give_dahlia_bouquet_pinkwhite_r;
		public Sprite give_dahlia_bouquet_pinkwhite_l;
		public Sprite give_anemone_bouquet_blue_r;
		public Sprite give_anemone_bouquet_blue_l;
		public Sprite give_anemone_bouquet_red_r;
		public Sprite give_anemone_bouquet_red_l;
		public Sprite give_anemone_bouquet_purple_r;
		public Sprite give_anemone_bouquet_purple_l;
		public Sprite give_anemone_bouquet_bluered_r;
		public Sprite give_anemone_bouquet_bluered_l;
		public Sprite give_anemone_bouquet_redpurple_r;
		public Sprite give_anemone_bouquet_redpurple_l;
		public Sprite give_anemone_bouquet_bluepurple_r;
		public Sprite give_anemone_bouquet_bluepurple_l;
		public Sprite give_anemone_bouquet_blueredpurple_r;
		public Sprite give_anemone_bouquet_blueredpurple_l;
		
		/// <summary>
		/// Sprite pair for the give_null value, which reads its location from "わたす2" in the same
		/// way as the flower values.
		/// </summary>
		public Sprite give_null_r;
		public Sprite give_null_l;
		
		/// <summary>
		/// Awake runs before the first Update, so anim is ready on the first frame. The string
		/// overload of GetComponent returns a Component, which is why the as cast is needed;
		/// without an Animator the field stays null and anim.Play would throw.
		/// </summary>
		void Awake() {
			anim = GetComponent ("Animator") as Animator;
		}

		/// <summary>
		/// Runs every frame and looks up the Manager object by name twice per frame.
		/// GameObject.Find returns only active objects, so if Manager is inactive or renamed the
		/// Find returns null and both switches throw.
		/// </summary>
		void Update () {
			// Sets direction only. For example, killhim "woman" writes "left", and a later
			// "give_rose_red" then shows give_rose_red_l. Values not listed here, including every
			// eat and give value, leave direction unchanged from earlier frames.
			switch (GameObject.Find ("Manager").GetComponent<Manager>().killhim) {
						case "boy":
								direction = "left";
								break;
						// "counter" is the only value that yields "back", and "taxi" is the only
						// one that yields "ahead". The give branches test only "right" and "left",
						// so neither of these facings picks a give sprite.
						case "counter":
								direction = "back";
								break;
						case "guest":
								direction = "left";
								break;
						case "flowershop":
								direction = "right";
								break;
						case "manhole":
								direction = "right";
								break;
						case "check":
								direction = "right";
								break;
						case "taxi":
								direction = "ahead";
								break;
						case "woman":
								direction = "left";
								break;
						}
			// Reads killhim again and acts on it. A name such as "boy" matches no case here and
			// falls to default, so the sprite stays hidden during the frames that only set the
			// facing.
			switch (GameObject.Find ("Manager").GetComponent<Manager>().killhim) {
						// Eat branch. The same steps repeat for each food, and only the clip name
						// changes. eat_pos both moves this object and swaps the sprite on the
						// matching scene object, and the renderer is switched on afterwards in the
						// same frame.
						case "eat_anpan":
					position = GameObject.Find ("たべる").GetComponent<eat> ().position;
					// SendMessage calls eat_pos synchronously on every MonoBehaviour on this
					// GameObject, so position, assigned on the line above, is already current when
					// eat_pos reads it.
					SendMessage("eat_pos");
							GetComponent<Renderer> ().enabled = true;
							GetComponent<Animator> ().enabled = true;
							anim.Play ("killhim_eat_anpan");
							// Update reaches this line on every frame that killhim holds an eat
							// value. The IsInvoking guard keeps at most one end call pending
							// instead of scheduling one per frame. For example, if killhim stays
							// "eat_anpan", end fires 1.5 s after the first frame and hides the
							// sprite; the next frame enables both components again and schedules
							// another end.
							if (!IsInvoking ("end")) Invoke ("end", 1.5f);		
							break;
						case "eat_sandwitch":
			            // Same steps as eat_anpan. Every eat value takes its location from "たべる"
			            // and never from a give object.
			            position = GameObject.Find ("たべる").GetComponent<eat> ().position;
			            SendMessage("eat_pos");
							GetComponent<Renderer> ().enabled = true;
							GetComponent<Animator> ().enabled = true;
							anim.Play ("killhim_eat_sandwitch");
							if (!IsInvoking ("end")) Invoke ("end", 1.5f);		
							break;
						case "eat_hotdog":
			            position = GameObject.Find ("たべる").GetComponent<eat> ().position;
			            SendMessage("eat_pos");
							GetComponent<Renderer> ().enabled = true;
							GetComponent<Animator> ().enabled = true;
							anim.Play ("killhim_eat_hotdog");
							if (!IsInvoking ("end")) Invoke ("end", 1.5f);		
							break;
						case "eat_crowassan":
			            position = GameObject.Find ("たべる").GetComponent<eat> ().position;
			            SendMessage("eat_pos");
							GetComponent<Renderer> ().enabled = true;
							GetComponent<Animator> ().enabled = true;
							anim.Play ("killhim_eat_crowassan");
							if (!IsInvoking ("end")) Invoke ("end", 1.5f);		
							break;
						case "eat_chococorone":
			            position = GameObject.Find ("たべる").GetComponent<eat> ().position;
			            SendMessage("eat_pos");
							GetComponent<Renderer> ().enabled = true;
							GetComponent<Animator> ().enabled = true;
							anim.Play ("killhim_eat_chococorone");
							if (!IsInvoking ("end")) Invoke ("end", 1.5f);		
							break;
						// Give branch for bread items, which takes its location from the give
						// component on "わたす". Unlike the eat branches it never enables the
						// Animator, so the Animator keeps whatever state it had; after a default
						// frame that state is disabled.
						case "give_anpan":
			                                position = GameObject.Find ("わたす").GetComponent<give>().position;
			                // SendMessage runs pos, which only moves the transform. This path
			                // changes no scene object's sprite, unlike eat_pos.
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							// Only "right" and "left" choose a sprite. With any other facing the
							// renderer is shown with the sprite it last had.
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anpan_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anpan_l;
							}
							break;
						case "give_sandwitch":
			                position = GameObject.Find ("わたす").GetComponent<give>().position;
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_sandwitch_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_sandwitch_l;
							}
							break;
						case "give_hotdog":
			              // Same as give_anpan except for the sprite pair; all the bread values
			              // read from "わたす".
			              position = GameObject.Find ("わたす").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_hotdog_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_hotdog_l;
							}
							break;
						case "give_crowassan":
			                position = GameObject.Find ("わたす").GetComponent<give>().position;
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_crowassan_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_crowassan_l;
							}
							break;
						case "give_chococorone":
			                position = GameObject.Find ("わたす").GetComponent<give>().position;
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_chococorone_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_chococorone_l;
							}
							break;
						// From give_margaret_white on, every flower, bouquet and give_null value
						// reads its location from "わたす2" instead of "わたす". The rest of each branch
						// matches the bread branches.
						case "give_margaret_white":
			                position = GameObject.Find ("わたす2").GetComponent<give>().position;
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_white_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_white_l;
							}
							break;
						case "give_margaret_pink":
			               position = GameObject.Find ("わたす2").GetComponent<give>().position;
			               SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_pink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_pink_l;
							}
							break;
						case "give_rose_red":
			                position = GameObject.Find ("わたす2").GetComponent<give>().position;
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_rose_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_rose_red_l;
							}
							break;
						case "give_rose_white":
			               position = GameObject.Find ("わたす2").GetComponent<give>().position;
			               SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_rose_white_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_rose_white_l;
							}
							break;
						case "give_tulip_red":
			                position = GameObject.Find ("わたす2").GetComponent<give>().position;
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_red_l;
							}
							break;
						case "give_tulip_yellow":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_yellow_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_yellow_l;
							}
							break;
						case "give_carnation_red":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_red_l;
							}
							break;
						case "give_carnation_pink":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_pink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_pink_l;
							}
							break;
						case "give_lily":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_lily_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_lily_l;
							}
							break;
						case "give_marigold":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_marigold_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_marigold_l;
							}
							break;
						case "give_dahlia_pink":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_pink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_pink_l;
							}
							break;
						case "give_dahlia_white":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_white_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_white_l;
							}
							break;
						case "give_rosemary":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_rosemary_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_rosemary_l;
							}
							break;
						case "give_anemone_blue":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_blue_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_blue_l;
							}
							break;
						case "give_anemone_red":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_red_l;
							}
							break;
						case "give_anemone_purple":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_purple_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_purple_l;
							}
							break;
						// Bouquet values follow the same pattern. A mixed bouquet such as
						// give_rose_bouquet_redwhite has its own sprite pair instead of combining
						// the single-colour sprites.
						case "give_margaret_bouquet_white":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_bouquet_white_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_bouquet_white_l;
							}
							break;
						case "give_margaret_bouquet_pink":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_bouquet_pink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_bouquet_pink_l;
							}
							break;
						case "give_margaret_bouquet_whitepink":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_bouquet_whitepink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_margaret_bouquet_whitepink_l;
							}
							break;
						case "give_tulip_bouquet_red":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_bouquet_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_bouquet_red_l;
							}
							break;
						case "give_tulip_bouquet_yellow":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_bouquet_yellow_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_bouquet_yellow_l;
							}
							break;
						case "give_tulip_bouquet_redyellow":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_bouquet_redyellow_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_tulip_bouquet_redyellow_l;
							}
							break;
						case "give_rose_bouquet_red":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_rose_bouquet_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_rose_bouquet_red_l;
							}
							break;
						case "give_rose_bouquet_white":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_rose_bouquet_white_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_rose_bouquet_white_l;
							}
							break;
						case "give_rose_bouquet_redwhite":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_rose_bouquet_redwhite_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_rose_bouquet_redwhite_l;
							}
							break;
						case "give_carnation_bouquet_red":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_bouquet_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_bouquet_red_l;
							}
							break;
						case "give_carnation_bouquet_pink":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_bouquet_pink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_bouquet_pink_l;
							}
							break;
						case "give_carnation_bouquet_redpink":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_bouquet_redpink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_carnation_bouquet_redpink_l;
							}
							break;
						case "give_marigold_bouquet":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_marigold_bouquet_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_marigold_bouquet_l;
							}
							break;
						case "give_lily_bouquet":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_lily_bouquet_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_lily_bouquet_l;
							}
							break;
						case "give_rosemary_bouquet":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_rosemary_bouquet_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_rosemary_bouquet_l;
							}
							break;
						case "give_dahlia_bouquet_pink":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_bouquet_pink_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_bouquet_pink_l;
							}
							break;
						case "give_dahlia_bouquet_white":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_bouquet_white_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_bouquet_white_l;
							}
							break;
						case "give_dahlia_bouquet_pinkwhite":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_bouquet_pinkwhite_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_dahlia_bouquet_pinkwhite_l;
							}
							break;
						case "give_anemone_bouquet_blue":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_blue_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_blue_l;
							}
							break;
						case "give_anemone_bouquet_red":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_red_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_red_l;
							}
							break;
						case "give_anemone_bouquet_purple":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_purple_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_purple_l;
							}
							break;
						case "give_anemone_bouquet_bluered":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_bluered_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_bluered_l;
							}
							break;
						case "give_anemone_bouquet_redpurple":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_redpurple_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_redpurple_l;
							}
							break;
						case "give_anemone_bouquet_bluepurple":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_bluepurple_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_bluepurple_l;
							}
							break;
						// Last bouquet case. Adding a new item means adding a case here plus both
						// sprite fields, because no case is derived from the item name.
						case "give_anemone_bouquet_blueredpurple":
			                position = GameObject.Find ("わたす2").GetComponent<give>().position;
			                SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_blueredpurple_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_anemone_bouquet_blueredpurple_l;
							}
							break;
						// give_null is handled like any flower value: it reads "わたす2" and picks
						// give_null_r or give_null_l by direction.
						case "give_null":
			              position = GameObject.Find ("わたす2").GetComponent<give>().position;
			              SendMessage("pos");
							GetComponent<Renderer> ().enabled = true;
							if(direction=="right"){
								GetComponent<SpriteRenderer>().sprite = give_null_r;
							}
							else if(direction=="left"){
								GetComponent<SpriteRenderer>().sprite = give_null_l;
							}
							break;
						// Any value not listed, including the names that only set direction, hides
						// the sprite and disables the Animator on every frame. An end call still
						// pending from an eat branch fires later and does the same again.
						default:
							GetComponent<Renderer> ().enabled = false;
							GetComponent<Animator> ().enabled = false;
							
							break;
						}
}

	/// <summary>
	/// Called through Invoke 1.5 seconds after an eat branch first schedules it, and it does what
	/// default does. If killhim still holds an eat value on the next frame, Update turns both
	/// components back on.
	/// </summary>
	void end() {
		GetComponent<Renderer> ().enabled = false;
		GetComponent<Animator> ().enabled = false;
	}
	/// <summary>
	/// Reached through SendMessage from the give branches. It moves this object to a fixed local
	/// point for each location name, with z always 10; a name not listed leaves the transform
	/// unchanged.
	/// </summary>
	void pos() {
		switch (position) {
						case "bed":
								// Points are local to the parent transform, so moving the parent
								// shifts every point together. eat_pos repeats these exact values
								// for the same names.
								transform.localPosition = new Vector3 (0.69198f, -0.571f, 10);
								break;
						case "switch":
								transform.localPosition = new Vector3 (1.5542f, -0.61099f, 10);
								break;
						case "tel":
								transform.localPosition = new Vector3 (-1.1917f, -0.82323f, 10);
								break;
						case "balcony":
								transform.localPosition = new Vector3 (-0.22331f, -0.19978f, 10);
								break;
						case "entrance":
								transform.localPosition = new Vector3 (-0.42229f, -0.80997f, 10);
								break;
						case "bal_right":
								// The three bal_ points share y = 0.074 and differ only in x.
								// bal_center at -3.2916 lies between bal_left at -3.460 and
								// bal_right at -3.081.
								transform.localPosition = new Vector3 (-3.081f, 0.074f, 10);
								break;
						case "bal_left":
								transform.localPosition = new Vector3 (-3.460f, 0.074f, 10);
								break;
						case "bal_center":
								transform.localPosition = new Vector3 (-3.2916f,0.074f, 10);
								break;
						case "room":
								transform.localPosition = new Vector3 (2.083541f,-0.731f, 10);
								break;
						case "bakery":
								transform.localPosition = new Vector3 (0.966f, -0.625f, 10);
								break;
						case "restrant":
								transform.localPosition = new Vector3 (-1.650f, -0.625f, 10);
								break;
						case "point":
								transform.localPosition = new Vector3 (-2.500f, -0.4112554f, 10);
								break;
						// "left" and "station_left" map to the same point (-2.742753, -0.731), and
						// "right" and "port_right" share (2.738312, -0.731). Editing one of a pair
						// does not move the other.
						case "left":
								transform.localPosition = new Vector3 (-2.742753f, -0.731f, 10);
								break;
						case "right":
								transform.localPosition = new Vector3 (2.738312f, -0.731f, 10);
								break;
						case "boy":
								transform.localPosition = new Vector3 (0.850f, -0.89f, 10);
								break;
						case "flowershop":
								transform.localPosition = new Vector3 (-1.730f, -0.55f, 10);
								break;
						case "check":
								// At y = 0.649, "check" sits above every other point in this
								// table.
								transform.localPosition = new Vector3 (0.29f, 0.649f, 10);
								break;
						case "taxi":
								transform.localPosition = new Vector3 (2.009f, -0.769f, 10);
								break;
						case "station_left":
								transform.localPosition = new Vector3 (-2.742753f, -0.731f, 10);
								break;
						case "manhole":
								transform.localPosition = new Vector3 (1.902f, -0.731f, 10);
								break;
						case "port_right":
								transform.localPosition = new Vector3 (2.738312f, -0.731f, 10);
								break;
						case "poster":
								transform.localPosition = new Vector3 (1.828f, -0.700f, 10);
								break;
						case "are":
								transform.localPosition = new Vector3 (-1.023f, -0.731f, 10);
								break;
						case "woman":
								transform.localPosition = new Vector3 (-0.257f, -0.731f, 10);
								break;
						case "bakery_entrance":
								transform.localPosition = new Vector3 (1.3013f, -0.69990f, 10);
								break;
						case "counter":
								transform.localPosition = new Vector3 (-0.66073f, -0.102770f, 10);
								break;
						case "guest":
								transform.localPosition = new Vector3 (-0.115f, -0.69990f, 10);
								break;
						}
	}
	/// <summary>
	/// Reached through SendMessage from the eat branches. It uses the same coordinates as pos for
	/// every name, so a point changed in one method must be changed in the other too. It also puts
	/// killhim_ahead on the scene object that matches position.
	/// </summary>
	void eat_pos() {
		switch (position) {
		// Each case writes killhim_ahead to a different field, so an unassigned field throws only
		// for its own location name.
		case "bed":
			transform.localPosition = new Vector3 (0.69198f, -0.571f, 10);
			bed.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
			break;
		// The location name is "switch", but the field it writes is switch_.
		case "switch":
			transform.localPosition = new Vector3 (1.5542f, -0.61099f, 10);
			switch_.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
			break;
		case "tel":
			transform.localPosition = new Vector3 (-1.1917f, -0.82323f, 10);
			tel.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
			break;
		case "balcony":
			transform.localPosition = new Vector3 (-0.22331f, -0.19978f, 10);
			balcony.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
			break;
		case "entrance":
			transform.localPosition = new Vector3 (-0.42229f, -0.80997f, 10);
			entrance.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
			break;
						case "bal_right":
								transform.localPosition = new Vector3 (-3.081f, 0.074f, 10);
			bal_right.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "bal_left":
								transform.localPosition = new Vector3 (-3.460f, 0.074f, 10);
			bal_left.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "bal_center":
								transform.localPosition = new Vector3 (-3.2916f, 0.074f, 10);
			bal_center.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "room":
			transform.localPosition = new Vector3 (2.083541f,-0.731f, 10);
			room.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "bakery":
								transform.localPosition = new Vector3 (0.966f, -0.625f, 10);
			bakery.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "restrant":
								transform.localPosition = new Vector3 (-1.650f, -0.625f, 10);
			restrant.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "point":
								transform.localPosition = new Vector3 (-2.500f, -0.4112554f, 10);
			point.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "left":
								transform.localPosition = new Vector3 (-2.742753f, -0.731f, 10);
			left.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "right":
								transform.localPosition = new Vector3 (2.738312f, -0.731f, 10);
			right.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "boy":
								transform.localPosition = new Vector3 (0.850f, -0.89f, 10);
			boy.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "flowershop":
			transform.localPosition = new Vector3 (-1.730f, -0.55f, 10);
			flowershop.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "check":
			transform.localPosition = new Vector3 (0.29f, 0.649f, 10);
			check.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "taxi":
			transform.localPosition = new Vector3 (2.009f, -0.769f, 10);
			taxi.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						// station_left and port_right share coordinates with left and right but
						// write their own fields. The same point can therefore change a different
						// scene object depending on which name was used.
						case "station_left":
								transform.localPosition = new Vector3 (-2.742753f, -0.731f, 10);
			station_left.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "manhole":
			transform.localPosition = new Vector3 (1.902f, -0.731f, 10);
			manhole.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "port_right":
								transform.localPosition = new Vector3 (2.738312f, -0.731f, 10);
			port_right.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "poster":
								transform.localPosition = new Vector3 (1.828f, -0.700f, 10);
			poster.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "are":
			transform.localPosition = new Vector3 (-1.023f, -0.731f, 10);
			are.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "woman":
			transform.localPosition = new Vector3 (-0.257f, -0.731f, 10);
			woman.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "bakery_entrance":
								transform.localPosition = new Vector3 (1.3013f, -0.69990f, 10);
			bakery_entrance.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						case "counter":
								transform.localPosition = new Vector3 (-0.66073f, -0.102770f, 10);
			counter.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						// Last case. A position not listed here moves nothing and changes no
						// sprite, yet the eat branch in Update still shows and animates this
						// object at its previous place.
						case "guest":
								transform.localPosition = new Vector3 (-0.115f, -0.69990f, 10);
			guest.GetComponent<SpriteRenderer>().sprite = killhim_ahead;
								break;
						}
	}

}
