using System;
using System.Windows.Forms;

namespace BXconfig
{
    /// <summary>
    /// Корректировка 13.09.2016: регистры 50-52 (выводы ШИМ) в версии прошивки 2.00 
    /// ИМЕЮТ ТОЧНО ТУ ЖЕ СТРУКТУРУ!  
    /// На них также работает общая маска MOB_BOUT
    /// Лишь после их настройки включается ШИМ 
    /// 
    /// значения кроме адреса, скорости, бита четности и регистров запроса стадии загрузки
    /// можно записывать только при загрузке прошивки в устройство (см. коментарии к регистру 1023)
    /// </summary>
    public enum BXdeviceRegisters : ushort
    {
        MOB_REG_ADDR = 1, //< настройка адреса устройства
        /// <summary>
        /// Implicit value 2; address, speed and parity must stay at 1, 2 and 3 in this order.
        /// </summary>
        MOB_REG_SPEEDID, //< 2 бод рейт 
        MOB_REG_PARITYID, //< 3 бит чет/нечет

        /// <summary>
        /// The firmware version is split over three consecutive registers from 12 to 14. Readers
        /// must combine all three; a single register does not identify the build.
        /// </summary>
        MOB_REG_FW_MAJOR = 12, //< просмотр версий прошивки datecode of firmware. example 3.01.01 is MOB_REG_FW_MAJOR = MOB_REG_FW_MINOR = 1; MOB_REG_FW_BUILD=3;
        MOB_REG_FW_MINOR,
        MOB_REG_FW_BUILD,

        /// <summary>
        /// The serial number is spread over four registers, LoByte at 19 through HiByte at 22.
        /// Assembling it means shifting register 22 highest and register 19 lowest.
        /// </summary>
        MOB_REG_SERIALNUM0 = 19, //< factory serial number of device LoByte
        MOB_REG_SERIALNUM1, //< factory serial number of device MidLoByte
        MOB_REG_SERIALNUM2, //< factory serial number of device MidHiByte
        MOB_REG_SERIALNUM3, //< factory serial number of device HiByte

        MOB_REG_BIN_SENSOR_TYPE = 30, //< 3-value bitmask for setup of binary sensor type for inputs [0..2]
        /// <summary>
        /// Value 31 follows MOB_REG_BIN_SENSOR_TYPE implicitly; 32 is then set explicitly for the
        /// next member, so nothing may be inserted here.
        /// </summary>
        MOB_REG_RTU_MODE, //< сброс интерфейса (0 - use BX, 1 - use Modbus RTU master)

        MOB_REG_BIN_SINGLE_INPUTS = 32, //< 6-valued bitmask of INx array SINGLE_INPUTS (BM has 8-lines: 6 IN and 2 OUT)
        /// <summary>
        /// Implicit value 33.
        /// </summary>
        MOB_REG_BIN_DOUBLE_INPUTS,       //< 3-valued bitmask of IN array DOUBLE_INPUTS (BM has 4x double optoinput)

        MOB_REG_BOUT = 48, //< 4-valued bitmask of reset: RELAY_VT_1, RELAY_VT_2, PWM_1, PWM_2

        /// <summary>
        /// Each output has its own register starting at 56, separate from the combined bitmask at
        /// 48.
        /// </summary>
        MOB_REG_BOUT0 = 56, //< reset RELAY_VT_1
        MOB_REG_BOUT1, //< reset RELAY_VT_2
        MOB_REG_BOUT2, //< reset PWM_1

        MOB_REG_BIN_PULLUP = 66, //< 6-value bitmask of binary input pullup configuration

        // default setup for counters
        /*
         * MOB_REG_CNTx уставка полного счетчика
         *
         * двухбайтные целые (4 регистра на счетчик)
         *
         * mob32BINconfig.cnt[i].Cnt = MOB_REGS[MOB_REG_CNTx_HIHI]*65536*65536*65536
         *                            + MOB_REGS[MOB_REG_CNTx_HILO]*65536*65536
         *                            + MOB_REGS[MOB_REG_CNTx_LOHI]*65536
         *                            + MOB_REGS[MOB_REG_CNTx_LOLO] ;
         *
         *
         * MOB_REG_INCx увеличение (шаг) полного счетчика
         *
         * двухбайтные целые (4 регистра на счетчик)
         *
         * mob32BINconfig.cnt[i].Inc = MOB_REGS[MOB_REG_INCx_HIHI]*65536*65536*65536
         *                            + MOB_REGS[MOB_REG_INCx_HILO]*65536*65536
         *                            + MOB_REGS[MOB_REG_INCx_LOHI]*65536
         *                            + MOB_REGS[MOB_REG_INCx_LOLO] ;
         *
         *
         * MOB_REG_FILTERx  однобайтный временной интервал в милисекундах игнорирования дребезка входного ключа
         *
         * 28.04.2015: от некорректных заявок на новые значения уставок IN
         *                                 счетчиков не будет перевода в режим настройки,
         *                                 ответ - успешная запись
         *
         * return   ok - успешная запись
         *          err32_busy  уже в режиме настройки
         *          err32_exception_address
         *          err32_exception_func    - as mob32::Receive() returns
         *          err32_exception_value   - недопустимое  значение уставки
         *
         */

        MOB_REG_CNT0_HIHI = 80, //< preset of COUNTER_0 HiWordHiByteHi (MSB) LowBytes
        /// <summary>
        /// The four CNT registers of one counter are ordered most significant first, HIHI down to
        /// LOLO, so each counter's block starts at 80 + 4*i. Example: counter 2 starts at 88 and
        /// ends at 91.
        /// </summary>
        MOB_REG_CNT0_HILO, //< preset of COUNTER_0 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT0_LOHI, //< preset of COUNTER_0 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT0_LOLO, //< preset of COUNTER_0 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_CNT1_HIHI, //< preset of COUNTER_1 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_CNT1_HILO, //< preset of COUNTER_1 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT1_LOHI, //< preset of COUNTER_1 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT1_LOLO, //< preset of COUNTER_1 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_CNT2_HIHI, //< preset of COUNTER_2 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_CNT2_HILO, //< preset of COUNTER_2 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT2_LOHI, //< preset of COUNTER_2 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT2_LOLO, //< preset of COUNTER_2 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_CNT3_HIHI, //< preset of COUNTER_3 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_CNT3_HILO, //< preset of COUNTER_3 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT3_LOHI, //< preset of COUNTER_3 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT3_LOLO, //< preset of COUNTER_3 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_CNT4_HIHI, //< preset of COUNTER_4 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_CNT4_HILO, //< preset of COUNTER_4 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT4_LOHI, //< preset of COUNTER_4 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT4_LOLO, //< preset of COUNTER_4 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_CNT5_HIHI, //< preset of COUNTER_5 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_CNT5_HILO, //< preset of COUNTER_5 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT5_LOHI, //< preset of COUNTER_5 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT5_LOLO, //< preset of COUNTER_5 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_CNT6_HIHI, //< preset of COUNTER_6 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_CNT6_HILO, //< preset of COUNTER_6 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT6_LOHI, //< preset of COUNTER_6 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT6_LOLO, //< preset of COUNTER_6 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_CNT7_HIHI, //< preset of COUNTER_7 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_CNT7_HILO, //< preset of COUNTER_7 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_CNT7_LOHI, //< preset of COUNTER_7 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_CNT7_LOLO, //< preset of COUNTER_7 HiWordLoByteLo (MSB) LowBytes

        /// <summary>
        /// Increment blocks follow straight after the eight counter blocks and use the same
        /// four-register, most-significant-first layout. INC0 lands at 112, so INCi_HIHI is 112 +
        /// 4*i. Inserting or removing any CNT member shifts every INC and FILTER address after it.
        /// </summary>
        MOB_REG_INC0_HIHI, //< preset of INCREMENT_0 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC0_HILO, //< preset of INCREMENT_0 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC0_LOHI, //< preset of INCREMENT_0 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC0_LOLO, //< preset of INCREMENT_0 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_INC1_HIHI, //< preset of INCREMENT_1 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC1_HILO, //< preset of INCREMENT_1 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC1_LOHI, //< preset of INCREMENT_1 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC1_LOLO, //< preset of INCREMENT_1 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_INC2_HIHI, //< preset of INCREMENT_2 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC2_HILO, //< preset of INCREMENT_2 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC2_LOHI, //< preset of INCREMENT_2 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC2_LOLO, //< preset of INCREMENT_2 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_INC3_HIHI, //< preset of INCREMENT_3 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC3_HILO, //< preset of INCREMENT_3 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC3_LOHI, //< preset of INCREMENT_3 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC3_LOLO, //< preset of INCREMENT_3 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_INC4_HIHI, //< preset of INCREMENT_4 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC4_HILO, //< preset of INCREMENT_4 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC4_LOHI, //< preset of INCREMENT_4 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC4_LOLO, //< preset of INCREMENT_4 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_INC5_HIHI, //< preset of INCREMENT_5 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC5_HILO, //< preset of INCREMENT_5 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC5_LOHI, //< preset of INCREMENT_5 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC5_LOLO, //< preset of INCREMENT_5 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_INC6_HIHI, //< preset of INCREMENT_6 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC6_HILO, //< preset of INCREMENT_6 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC6_LOHI, //< preset of INCREMENT_6 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC6_LOLO, //< preset of INCREMENT_6 HiWordLoByteLo (MSB) LowBytes
        MOB_REG_INC7_HIHI, //< preset of INCREMENT_7 HiWordHiByteHi (MSB) LowBytes
        MOB_REG_INC7_HILO, //< preset of INCREMENT_7 HiWordHiByteLo (MSB) LowBytes
        MOB_REG_INC7_LOHI, //< preset of INCREMENT_7 HiWordLoByteHi (MSB) LowBytes
        MOB_REG_INC7_LOLO, //< preset of INCREMENT_7 HiWordLoByteLo (MSB) LowBytes

        /// <summary>
        /// Filters continue the implicit numbering at 144, one register per input, up to 151. Their
        /// values must stay below 256 because the firmware treats them as one byte.
        /// </summary>
        MOB_REG_FILTER0, //< preset of INFILT_0 ms
        MOB_REG_FILTER1, //< preset of INFILT_1 ms
        MOB_REG_FILTER2, //< preset of INFILT_2 ms
        MOB_REG_FILTER3, //< preset of INFILT_3 ms
        MOB_REG_FILTER4, //< preset of INFILT_4 ms
        MOB_REG_FILTER5, //< preset of INFILT_5 ms
        MOB_REG_FILTER6, //< preset of INFILT_6 ms
        MOB_REG_FILTER7, //< preset of INFILT_7 ms

        //entries for LED settings (only register of LedMode enumeration allowed in LED_MODE_XX registers)
        MOB_REG_LED_MODE_A = 256, //< config LED_A mode
        /// <summary>
        /// LED registers run from 256 (A) to 269 (N) by implicit numbering. Each holds one LedMode
        /// value.
        /// </summary>
        MOB_REG_LED_MODE_B, //< config LED_B mode
        MOB_REG_LED_MODE_C,//< config LED_C mode
        MOB_REG_LED_MODE_D, //< config LED_D mode
        MOB_REG_LED_MODE_E, //< config LED_E mode
        MOB_REG_LED_MODE_F, //< config LED_F mode
        MOB_REG_LED_MODE_G, //< config LED_G mode
        MOB_REG_LED_MODE_H, //< config LED_H mode
        MOB_REG_LED_MODE_I, //< config LED_I mode
        MOB_REG_LED_MODE_J, //< config LED_J mode
        MOB_REG_LED_MODE_K, //< config LED_K mode
        MOB_REG_LED_MODE_L, //< config LED_L mode
        MOB_REG_LED_MODE_M, //< config LED_M mode
        MOB_REG_LED_MODE_N, //< config LED_N mode

        //entries for MCU mode managing - don't touch!
        MOB_REG_MCU_WORKMODE = 1024 //< 0x400
    }

    /// <summary>
    /// Счетчик
    /// </summary>
    public struct CounterData
    {
        /// <summary>
        /// Cnt combines four 16-bit registers, highest first, so the full 64 bits of ulong are
        /// used. Example: registers 0,0,1,2 give 1*65536 + 2 = 65538.
        /// </summary>
        public ulong Cnt;    //< уставка
        /// <summary>
        /// Inc is combined from its four registers in the same way as Cnt.
        /// </summary>
        public ulong Inc;
        /// <summary>
        /// Filter is read from a single register, yet only the low byte is meaningful.
        /// </summary>
        public ushort Filter;

    } // CounterData 

    /// <summary>
    /// Определение делегата для BXdeviceMobinv, передача версии прошивки
    /// </summary>
    /// <param name="Version"> версия прошивки</param>
    public delegate void Delegate_Device_Version(VersionFW Version);

    /// <summary>
    /// режим работы светодиода внутреннего
    /// </summary>
    public enum LedMode
    {
        /// <summary>
        /// OFF, ON, FLASH and WINK take the values 0 to 3. BLINK jumps to 0x0A, and the three modes
        /// after it take 0x0B to 0x0D. The numbers are what get written to the LED registers, so
        /// reordering the members changes the device's behaviour.
        /// </summary>
        LED_MODE_OFF = 0x00
            , LED_MODE_ON
            , LED_MODE_FLASH
            , LED_MODE_WINK //< winking (off@100ms -> on@1000ms -> off)
                                 //oscillogramm: ____-----____-----...
        // 500ms period      
            , LED_MODE_BLINK = 0x0A //< blink (on@100ms -> off@100ms -> on)
            , LED_MODE_BLINK_FAST   //< blink (on@50ms -> off@50ms -> on)
            , LED_MODE_BLINK_FLASH    //< winking (on@100ms -> off@1000ms -> on)
            , LED_MODE_BLINK_LONG_FLASH //< winking (on@100ms -> off@4000ms -> on)
    } // LedMode
} // namespace BXconfig
