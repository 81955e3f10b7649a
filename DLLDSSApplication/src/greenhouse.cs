/*
 * Holds the data for one greenhouse record: scalar values kept in private fields behind get/set
 * properties, plus ten public fields that each hold a related object. No property checks or
 * converts what it is given, so ranges and units are whatever callers store. The constructor
 * creates every related object, so callers can write nested values such as _location.altitude
 * straight after new greenhouse().
 */
using System;

namespace DLLDSSApplication
{
    public class greenhouse
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _nameofgreehouse;
        public string nameofgreehouse
        {
            get { return _nameofgreehouse; }
            set { _nameofgreehouse = value; }
        }

        private float _size;
        public float size
        {
            get { return _size; }
            set { _size = value; }
        }

        private string _croppingmedia;
        public string croppingmedia
        {
            get { return _croppingmedia; }
            set { _croppingmedia = value; }
        }

        private float _uniformitycoefficient;
        public float uniformitycoefficient
        {
            get { return _uniformitycoefficient; }
            set { _uniformitycoefficient = value; }
        }

        /* ------------------------------ soil ------------------------------*/
        private string _soilgrowncrops;
        public string soilgrowncrops
        {
            get { return _soilgrowncrops; }
            set { _soilgrowncrops = value; }
        }
        /* ------------------------------------------------------------------*/


        /* ------------------------------ manure -----------------------------*/
        private DateTime _dateofmostrecentmanure;
        /// <summary>
        /// Reads DateTime.MinValue until set, and is kept apart from the _manure object: setting
        /// one never updates the other.
        /// </summary>
        public DateTime dateofmostrecentmanure
        {
            get { return _dateofmostrecentmanure; }
            set { _dateofmostrecentmanure = value; }
        }

        private string _volumeofmanureapplied;
        /// <summary>
        /// Stored as text, not a number, so any arithmetic on it needs the caller to parse it
        /// first.
        /// </summary>
        public string volumeofmanureapplied
        {
            get { return _volumeofmanureapplied; }
            set { _volumeofmanureapplied = value; }
        }
        /* -----------------------------------------------------------------*/

        public climate _climate;
        public crop _crop;
        public cropfor _cropfor;
        public cropparameter _cropparameter;
        public irrigation _irrigation;
        public location _location;
        public manure _manure;
        public salinity _salinity;
        public soil _soil;
        public whitening _whitening;

        /// <summary>
        /// Gives every related field a fresh empty object, so none is null after construction; the
        /// fields are public, so later code may still replace them.
        /// </summary>
        public greenhouse()
        {
            _climate = new climate();
            _crop = new crop();
            _cropfor = new cropfor();
            _cropparameter = new cropparameter();
            _irrigation = new irrigation();
            _location = new location();
            _manure = new manure();
            _salinity = new salinity();
            _soil = new soil();
            _whitening = new whitening();
        }



    }
}
