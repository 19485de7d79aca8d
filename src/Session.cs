/*
 * Holds a session's ID, status, error text and names, with an identity taken from a sequence
 * number at construction rather than from the session ID. The hash code, Equals and CompareTo all
 * use that number, so sessions order by creation and two instances with the same SessionID stay
 * unequal. The internal setters change fields without raising notifications. Update then calls
 * NotifyPropertyChanged with a null name.
 */
using System;
using System.ComponentModel;

namespace SyreLor.OrderEntry {
	public class Session : BindableObject, IEquatable<Session>, IComparable<Session> {
		int uniqueID;
		string sessionID;
		string errorMessage;
		SessionStatus status;
		DateTime timestamp;

        string firstName;
        string lastName;

		/// <summary>
		/// Shared by every instance: the first Session created gets 1, the next gets 2, and so on.
		/// </summary>
		static int seq;

		private static int GetNextID() {
			return seq = seq + 1;
		}

		public Session() {
			this.uniqueID = GetNextID();
		}

		public Session(string id, SessionStatus status, string error)
		: this() {
			this.sessionID = id;
			this.status = status;
			this.errorMessage = error;
		}

        public Session(string id, SessionStatus status, string error, string firstName, string lastName)
        : this() {
            this.sessionID = id;
            this.status = status;
            this.errorMessage = error;
            this.firstName = firstName;
            this.lastName = lastName;
        }


        internal void Update() {
            NotifyPropertyChanged(null);
        }

        internal void SetSessionID(string id) {
            this.sessionID = id;
        }

        /// <summary>
        /// Also stamps the local time of the change. The error text is replaced along with the
        /// status, so passing null clears an earlier message.
        /// </summary>
        internal void SetStatus(SessionStatus status, string error) {
            this.status = status;
            this.errorMessage = error;
            this.timestamp = DateTime.Now;
        }

        internal void SetName(string firstName, string lastName) {
            this.firstName = firstName;
            this.lastName = lastName;
        }

        public bool IsValid {
			get {
				return status == SessionStatus.Valid;
			}
		}

		[DisplayName("Session ID")]
		public string SessionID {
			get {
				return sessionID;
			}
		}

		public SessionStatus Status {
			get {
				return status;
			}
		}

		[DisplayName("Error Message")]
		public string ErrorMessage {
			get {
				return errorMessage;
			}
		}

        [DisplayName("First Name")]
        public string FirstName {
            get {
                return firstName;
            }
        }

        [DisplayName("Last Name")]
        public string LastName {
            get {
                return lastName;
            }
        }

		/// <summary>
		/// Consistent with Equals, since both depend only on the creation number.
		/// </summary>
		public override int GetHashCode() {
			return uniqueID.GetHashCode();
		}

		#region IEquatable<Session> Members

		public bool Equals(Session other) {
			return uniqueID.Equals(other.uniqueID);
		}

		#endregion

		#region IComparable<Session> Members

		public int CompareTo(Session other) {
			return uniqueID.CompareTo(other.uniqueID);
		}

		#endregion
	}
}
